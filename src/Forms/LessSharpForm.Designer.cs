namespace LessSharp.Forms
{
    public partial class LessSharpForm : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }
        
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LessSharpForm));
            this.tbMain = new System.Windows.Forms.TabControl();
            this.tbLea = new System.Windows.Forms.TabPage();
            this.cbOnlyStreamable = new System.Windows.Forms.CheckBox();
            this.lblProgress = new System.Windows.Forms.Label();
            this.btBack = new System.Windows.Forms.Button();
            this.lvAlbumTracks = new System.Windows.Forms.ListView();
            this.cmTrackList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiDeleteTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.btAdd = new System.Windows.Forms.Button();
            this.gbPlaylist = new System.Windows.Forms.GroupBox();
            this.cbbPlaylists = new System.Windows.Forms.ComboBox();
            this.lvAlbums = new System.Windows.Forms.ListView();
            this.cmAlbums = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiDeleteAlbum = new System.Windows.Forms.ToolStripMenuItem();
            this.ilLeaImages = new System.Windows.Forms.ImageList(this.components);
            this.gbSearchAlbum = new System.Windows.Forms.GroupBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblLeaCaption = new System.Windows.Forms.Label();
            this.gbAuth = new System.Windows.Forms.GroupBox();
            this.btLeaURL = new System.Windows.Forms.Button();
            this.btLeaSettings = new System.Windows.Forms.Button();
            this.btStartLea = new System.Windows.Forms.Button();
            this.btOpenBrowser = new System.Windows.Forms.Button();
            this.tbPathToID3 = new System.Windows.Forms.TabPage();
            this.lblPathToID3Progress = new System.Windows.Forms.Label();
            this.btDeleteList = new System.Windows.Forms.Button();
            this.btCommitChanges = new System.Windows.Forms.Button();
            this.gbFiles = new System.Windows.Forms.GroupBox();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.clhFilename = new System.Windows.Forms.ColumnHeader();
            this.clhTitle = new System.Windows.Forms.ColumnHeader();
            this.clhArtist = new System.Windows.Forms.ColumnHeader();
            this.clhAlbum = new System.Windows.Forms.ColumnHeader();
            this.clhPosition = new System.Windows.Forms.ColumnHeader();
            this.clhGenre = new System.Windows.Forms.ColumnHeader();
            this.clhConflict = new System.Windows.Forms.ColumnHeader();
            this.gbDirectory = new System.Windows.Forms.GroupBox();
            this.cbIncludeStartDirectory = new System.Windows.Forms.CheckBox();
            this.btBrowse = new System.Windows.Forms.Button();
            this.txtDirectory = new System.Windows.Forms.TextBox();
            this.gbPatterns = new System.Windows.Forms.GroupBox();
            this.btAddPattern = new System.Windows.Forms.Button();
            this.txtPattern = new System.Windows.Forms.TextBox();
            this.lvPatterns = new System.Windows.Forms.ListView();
            this.clhPattern = new System.Windows.Forms.ColumnHeader();
            this.cmPatterns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiMovePatternUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMovePatternDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiDeletePattern = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPicoCaption = new System.Windows.Forms.Label();
            this.tbLastFMCompleter = new System.Windows.Forms.TabPage();
            this.lblLD3Status = new System.Windows.Forms.Label();
            this.btSaveAll = new System.Windows.Forms.Button();
            this.gbLD3Info = new System.Windows.Forms.GroupBox();
            this.txtLD3Year = new System.Windows.Forms.TextBox();
            this.btLD3 = new System.Windows.Forms.Button();
            this.lblLD3Year = new System.Windows.Forms.Label();
            this.btSave = new System.Windows.Forms.Button();
            this.txtLD3Artist = new System.Windows.Forms.TextBox();
            this.lblLD3Artist = new System.Windows.Forms.Label();
            this.txtLD3Genre = new System.Windows.Forms.TextBox();
            this.lblLD3Genre = new System.Windows.Forms.Label();
            this.txtLD3Pos = new System.Windows.Forms.TextBox();
            this.lblLD3Pos = new System.Windows.Forms.Label();
            this.txtLD3Album = new System.Windows.Forms.TextBox();
            this.lblLD3Album = new System.Windows.Forms.Label();
            this.txtLD3Title = new System.Windows.Forms.TextBox();
            this.lblLD3Title = new System.Windows.Forms.Label();
            this.gbLD3Cover = new System.Windows.Forms.GroupBox();
            this.btDeleteCover = new System.Windows.Forms.Button();
            this.pbLD3Cover = new System.Windows.Forms.PictureBox();
            this.gbLD3Files = new System.Windows.Forms.GroupBox();
            this.btLD3Remove = new System.Windows.Forms.Button();
            this.btLD3All = new System.Windows.Forms.Button();
            this.btLD3Add = new System.Windows.Forms.Button();
            this.lvLD3Files = new System.Windows.Forms.ListView();
            this.clmLD3File = new System.Windows.Forms.ColumnHeader();
            this.clmLD3Title = new System.Windows.Forms.ColumnHeader();
            this.clmLD3Artist = new System.Windows.Forms.ColumnHeader();
            this.clmLD3Album = new System.Windows.Forms.ColumnHeader();
            this.lblLD3Caption = new System.Windows.Forms.Label();
            this.tbAbout = new System.Windows.Forms.TabPage();
            this.gbAboutLessSharp = new System.Windows.Forms.GroupBox();
            this.lblTaglibSharp = new System.Windows.Forms.Label();
            this.lblUses = new System.Windows.Forms.Label();
            this.linkDevBlog = new System.Windows.Forms.LinkLabel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.gbAboutLD3 = new System.Windows.Forms.GroupBox();
            this._LD3Version = new System.Windows.Forms.Label();
            this.lblLD3Version = new System.Windows.Forms.Label();
            this.txtAboutLD3 = new System.Windows.Forms.TextBox();
            this.gbAboutPico = new System.Windows.Forms.GroupBox();
            this._PicoVersion = new System.Windows.Forms.Label();
            this.lblPicoVersion = new System.Windows.Forms.Label();
            this.txtAboutPico = new System.Windows.Forms.TextBox();
            this.gbAboutLea = new System.Windows.Forms.GroupBox();
            this._LeaVersion = new System.Windows.Forms.Label();
            this.lblLeaVersion = new System.Windows.Forms.Label();
            this.txtAboutLea = new System.Windows.Forms.TextBox();
            this.lblAboutLessSharpCaption = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ilTabPages = new System.Windows.Forms.ImageList(this.components);
            this.cbStayOnTop = new System.Windows.Forms.CheckBox();
            this.ttTokenInfo = new System.Windows.Forms.ToolTip(this.components);
            this.fbdPathToID3Directory = new System.Windows.Forms.FolderBrowserDialog();
            this.ttAlbumView = new System.Windows.Forms.ToolTip(this.components);
            this.cbTooltips = new System.Windows.Forms.CheckBox();
            this.ofdLD3Files = new System.Windows.Forms.OpenFileDialog();
            this.tbMain.SuspendLayout();
            this.tbLea.SuspendLayout();
            this.cmTrackList.SuspendLayout();
            this.gbPlaylist.SuspendLayout();
            this.cmAlbums.SuspendLayout();
            this.gbSearchAlbum.SuspendLayout();
            this.gbAuth.SuspendLayout();
            this.tbPathToID3.SuspendLayout();
            this.gbFiles.SuspendLayout();
            this.gbDirectory.SuspendLayout();
            this.gbPatterns.SuspendLayout();
            this.cmPatterns.SuspendLayout();
            this.tbLastFMCompleter.SuspendLayout();
            this.gbLD3Info.SuspendLayout();
            this.gbLD3Cover.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLD3Cover)).BeginInit();
            this.gbLD3Files.SuspendLayout();
            this.tbAbout.SuspendLayout();
            this.gbAboutLessSharp.SuspendLayout();
            this.gbAboutLD3.SuspendLayout();
            this.gbAboutPico.SuspendLayout();
            this.gbAboutLea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbMain
            // 
            this.tbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMain.Controls.Add(this.tbLea);
            this.tbMain.Controls.Add(this.tbPathToID3);
            this.tbMain.Controls.Add(this.tbLastFMCompleter);

            this.tbMain.Controls.Add(this.tbAbout);
            this.tbMain.ImageList = this.ilTabPages;
            this.tbMain.Location = new System.Drawing.Point(12, 12);
            this.tbMain.Name = "tbMain";
            this.tbMain.SelectedIndex = 0;
            this.tbMain.Size = new System.Drawing.Size(564, 454);
            this.tbMain.TabIndex = 0;
            this.tbMain.SelectedIndexChanged += new System.EventHandler(this.tbMain_SelectedIndexChanged);
            // 
            // tbLea
            // 
            this.tbLea.Controls.Add(this.cbOnlyStreamable);
            this.tbLea.Controls.Add(this.lblProgress);
            this.tbLea.Controls.Add(this.btBack);
            this.tbLea.Controls.Add(this.lvAlbumTracks);
            this.tbLea.Controls.Add(this.btAdd);
            this.tbLea.Controls.Add(this.gbPlaylist);
            this.tbLea.Controls.Add(this.lvAlbums);
            this.tbLea.Controls.Add(this.gbSearchAlbum);
            this.tbLea.Controls.Add(this.lblLeaCaption);
            this.tbLea.Controls.Add(this.gbAuth);
            this.tbLea.ImageKey = "TuneIn.png";
            this.tbLea.Location = new System.Drawing.Point(4, 23);
            this.tbLea.Name = "tbLea";
            this.tbLea.Padding = new System.Windows.Forms.Padding(3);
            this.tbLea.Size = new System.Drawing.Size(556, 427);
            this.tbLea.TabIndex = 0;
            this.tbLea.Text = "Last.FM Easy Albums (Lea)";
            this.tbLea.UseVisualStyleBackColor = true;
            // 
            // cbOnlyStreamable
            // 
            this.cbOnlyStreamable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbOnlyStreamable.AutoSize = true;
            this.cbOnlyStreamable.Location = new System.Drawing.Point(12, 402);
            this.cbOnlyStreamable.Name = "cbOnlyStreamable";
            this.cbOnlyStreamable.Size = new System.Drawing.Size(202, 17);
            this.cbOnlyStreamable.TabIndex = 9;
            this.cbOnlyStreamable.Text = "Nur abspielbare Titel (fett) hinzufügen";
            this.cbOnlyStreamable.UseVisualStyleBackColor = true;
            this.cbOnlyStreamable.CheckedChanged += new System.EventHandler(this.cbOnlyStreamable_CheckedChanged);
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.AutoSize = true;
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new System.Drawing.Point(353, 398);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(34, 20);
            this.lblProgress.TabIndex = 8;
            this.lblProgress.Text = "0%";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgress.Visible = false;
            // 
            // btBack
            // 
            this.btBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btBack.Location = new System.Drawing.Point(316, 395);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(112, 29);
            this.btBack.TabIndex = 7;
            this.btBack.Text = "Zurück";
            this.btBack.UseVisualStyleBackColor = true;
            this.btBack.Visible = false;
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // lvAlbumTracks
            // 
            this.lvAlbumTracks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAlbumTracks.ContextMenuStrip = this.cmTrackList;
            this.lvAlbumTracks.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAlbumTracks.Location = new System.Drawing.Point(174, 102);
            this.lvAlbumTracks.MultiSelect = false;
            this.lvAlbumTracks.Name = "lvAlbumTracks";
            this.lvAlbumTracks.Size = new System.Drawing.Size(372, 287);
            this.lvAlbumTracks.TabIndex = 6;
            this.ttAlbumView.SetToolTip(this.lvAlbumTracks, "Fett hervorgehobene Titel sind abspielbar!");
            this.lvAlbumTracks.UseCompatibleStateImageBehavior = false;
            this.lvAlbumTracks.View = System.Windows.Forms.View.List;
            this.lvAlbumTracks.Visible = false;
            // 
            // cmTrackList
            // 
            this.cmTrackList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiDeleteTrack});
            this.cmTrackList.Name = "cmTrackList";
            this.cmTrackList.Size = new System.Drawing.Size(119, 26);
            this.cmTrackList.Opening += new System.ComponentModel.CancelEventHandler(this.cmTrackList_Opening);
            // 
            // tsiDeleteTrack
            // 
            this.tsiDeleteTrack.Name = "tsiDeleteTrack";
            this.tsiDeleteTrack.Size = new System.Drawing.Size(118, 22);
            this.tsiDeleteTrack.Text = "Löschen";
            this.tsiDeleteTrack.Click += new System.EventHandler(this.tsiDeleteTrack_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdd.Enabled = false;
            this.btAdd.Location = new System.Drawing.Point(434, 395);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(112, 29);
            this.btAdd.TabIndex = 5;
            this.btAdd.Text = "Hinzufügen";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // gbPlaylist
            // 
            this.gbPlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPlaylist.Controls.Add(this.cbbPlaylists);
            this.gbPlaylist.Enabled = false;
            this.gbPlaylist.Location = new System.Drawing.Point(174, 43);
            this.gbPlaylist.Name = "gbPlaylist";
            this.gbPlaylist.Size = new System.Drawing.Size(372, 53);
            this.gbPlaylist.TabIndex = 4;
            this.gbPlaylist.TabStop = false;
            this.gbPlaylist.Text = "Playlist auswählen";
            // 
            // cbbPlaylists
            // 
            this.cbbPlaylists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbPlaylists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPlaylists.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbPlaylists.FormattingEnabled = true;
            this.cbbPlaylists.Location = new System.Drawing.Point(13, 18);
            this.cbbPlaylists.Name = "cbbPlaylists";
            this.cbbPlaylists.Size = new System.Drawing.Size(353, 24);
            this.cbbPlaylists.TabIndex = 0;
            // 
            // lvAlbums
            // 
            this.lvAlbums.AllowDrop = true;
            this.lvAlbums.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAlbums.ContextMenuStrip = this.cmAlbums;
            this.lvAlbums.Enabled = false;
            this.lvAlbums.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAlbums.GridLines = true;
            this.lvAlbums.LargeImageList = this.ilLeaImages;
            this.lvAlbums.Location = new System.Drawing.Point(174, 102);
            this.lvAlbums.MultiSelect = false;
            this.lvAlbums.Name = "lvAlbums";
            this.lvAlbums.Size = new System.Drawing.Size(372, 284);
            this.lvAlbums.TabIndex = 3;
            this.lvAlbums.TileSize = new System.Drawing.Size(1, 1);
            this.ttAlbumView.SetToolTip(this.lvAlbums, "Hier sehen Sie alle Alben, die Sie zu Ihrer Playlist hinzufügen wollen.\r\nKlicken Sie doppelt auf ein Album, um dessen einzelne Titel anzuzeigen!");
            this.lvAlbums.UseCompatibleStateImageBehavior = false;
            this.lvAlbums.DoubleClick += new System.EventHandler(this.lvAlbums_DoubleClick);
            this.lvAlbums.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvAlbums_DragDrop);
            this.lvAlbums.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvAlbums_DragEnter);
            this.lvAlbums.DragOver += new System.Windows.Forms.DragEventHandler(this.lvAlbums_DragOver);
            // 
            // cmAlbums
            // 
            this.cmAlbums.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiDeleteAlbum});
            this.cmAlbums.Name = "cmTrackList";
            this.cmAlbums.Size = new System.Drawing.Size(119, 26);
            this.cmAlbums.Opening += new System.ComponentModel.CancelEventHandler(this.cmAlbums_Opening);
            // 
            // tsiDeleteAlbum
            // 
            this.tsiDeleteAlbum.Name = "tsiDeleteAlbum";
            this.tsiDeleteAlbum.Size = new System.Drawing.Size(118, 22);
            this.tsiDeleteAlbum.Text = "Löschen";
            this.tsiDeleteAlbum.Click += new System.EventHandler(this.tsiDeleteAlbum_Click);
            // 
            // ilLeaImages
            // 
            this.ilLeaImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilLeaImages.ImageStream")));
            this.ilLeaImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilLeaImages.Images.SetKeyName(0, "pbTrackImage.InitialImage.png");
            // 
            // gbSearchAlbum
            // 
            this.gbSearchAlbum.Controls.Add(this.btSearch);
            this.gbSearchAlbum.Controls.Add(this.txtSearch);
            this.gbSearchAlbum.Location = new System.Drawing.Point(6, 212);
            this.gbSearchAlbum.Name = "gbSearchAlbum";
            this.gbSearchAlbum.Size = new System.Drawing.Size(162, 78);
            this.gbSearchAlbum.TabIndex = 2;
            this.gbSearchAlbum.TabStop = false;
            this.gbSearchAlbum.Text = "Album suchen";
            // 
            // btSearch
            // 
            this.btSearch.Location = new System.Drawing.Point(81, 45);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(75, 23);
            this.btSearch.TabIndex = 3;
            this.btSearch.Text = "Suchen";
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(6, 19);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lblLeaCaption
            // 
            this.lblLeaCaption.AutoSize = true;
            this.lblLeaCaption.BackColor = System.Drawing.SystemColors.Window;
            this.lblLeaCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaCaption.Location = new System.Drawing.Point(6, 9);
            this.lblLeaCaption.Name = "lblLeaCaption";
            this.lblLeaCaption.Size = new System.Drawing.Size(302, 25);
            this.lblLeaCaption.TabIndex = 1;
            this.lblLeaCaption.Text = "Last.FM Easy Albums (Lea)";
            // 
            // gbAuth
            // 
            this.gbAuth.Controls.Add(this.btLeaURL);
            this.gbAuth.Controls.Add(this.btLeaSettings);
            this.gbAuth.Controls.Add(this.btStartLea);
            this.gbAuth.Controls.Add(this.btOpenBrowser);
            this.gbAuth.Location = new System.Drawing.Point(6, 42);
            this.gbAuth.Name = "gbAuth";
            this.gbAuth.Size = new System.Drawing.Size(162, 164);
            this.gbAuth.TabIndex = 0;
            this.gbAuth.TabStop = false;
            this.gbAuth.Text = "Authentifizierung";
            // 
            // btLeaURL
            // 
            this.btLeaURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLeaURL.Location = new System.Drawing.Point(6, 131);
            this.btLeaURL.Name = "btLeaURL";
            this.btLeaURL.Size = new System.Drawing.Size(72, 23);
            this.btLeaURL.TabIndex = 10;
            this.btLeaURL.Text = "URL";
            this.btLeaURL.UseVisualStyleBackColor = true;
            this.btLeaURL.Click += new System.EventHandler(this.btLeaURL_Click);
            // 
            // btLeaSettings
            // 
            this.btLeaSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLeaSettings.Location = new System.Drawing.Point(84, 131);
            this.btLeaSettings.Name = "btLeaSettings";
            this.btLeaSettings.Size = new System.Drawing.Size(72, 23);
            this.btLeaSettings.TabIndex = 10;
            this.btLeaSettings.Text = "Settings";
            this.btLeaSettings.UseVisualStyleBackColor = true;
            this.btLeaSettings.Click += new System.EventHandler(this.btLeaSettings_Click);
            // 
            // btStartLea
            // 
            this.btStartLea.Location = new System.Drawing.Point(5, 75);
            this.btStartLea.Name = "btStartLea";
            this.btStartLea.Size = new System.Drawing.Size(151, 50);
            this.btStartLea.TabIndex = 3;
            this.btStartLea.Text = "2. Lea starten";
            this.btStartLea.UseVisualStyleBackColor = true;
            this.btStartLea.Click += new System.EventHandler(this.btStartLea_Click);
            // 
            // btOpenBrowser
            // 
            this.btOpenBrowser.Location = new System.Drawing.Point(5, 19);
            this.btOpenBrowser.Name = "btOpenBrowser";
            this.btOpenBrowser.Size = new System.Drawing.Size(151, 50);
            this.btOpenBrowser.TabIndex = 2;
            this.btOpenBrowser.Text = "1. Browser öffnen";
            this.btOpenBrowser.UseVisualStyleBackColor = true;
            this.btOpenBrowser.Click += new System.EventHandler(this.btOpenBrowser_Click);
            // 
            // tbPathToID3
            // 
            this.tbPathToID3.Controls.Add(this.lblPathToID3Progress);
            this.tbPathToID3.Controls.Add(this.btDeleteList);
            this.tbPathToID3.Controls.Add(this.btCommitChanges);
            this.tbPathToID3.Controls.Add(this.gbFiles);
            this.tbPathToID3.Controls.Add(this.gbDirectory);
            this.tbPathToID3.Controls.Add(this.gbPatterns);
            this.tbPathToID3.Controls.Add(this.lblPicoCaption);
            this.tbPathToID3.ImageIndex = 0;
            this.tbPathToID3.Location = new System.Drawing.Point(4, 23);
            this.tbPathToID3.Name = "tbPathToID3";
            this.tbPathToID3.Padding = new System.Windows.Forms.Padding(3);
            this.tbPathToID3.Size = new System.Drawing.Size(556, 427);
            this.tbPathToID3.TabIndex = 1;
            this.tbPathToID3.Text = "Path to ID3 Converter (Pico)";
            this.tbPathToID3.UseVisualStyleBackColor = true;
            // 
            // lblPathToID3Progress
            // 
            this.lblPathToID3Progress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPathToID3Progress.AutoSize = true;
            this.lblPathToID3Progress.Location = new System.Drawing.Point(9, 411);
            this.lblPathToID3Progress.Name = "lblPathToID3Progress";
            this.lblPathToID3Progress.Size = new System.Drawing.Size(0, 13);
            this.lblPathToID3Progress.TabIndex = 9;
            // 
            // btDeleteList
            // 
            this.btDeleteList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDeleteList.Location = new System.Drawing.Point(286, 394);
            this.btDeleteList.Name = "btDeleteList";
            this.btDeleteList.Size = new System.Drawing.Size(109, 27);
            this.btDeleteList.TabIndex = 8;
            this.btDeleteList.Text = "Liste löschen";
            this.btDeleteList.UseVisualStyleBackColor = true;
            this.btDeleteList.Visible = false;
            this.btDeleteList.Click += new System.EventHandler(this.btDeleteList_Click);
            // 
            // btCommitChanges
            // 
            this.btCommitChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCommitChanges.Enabled = false;
            this.btCommitChanges.Location = new System.Drawing.Point(401, 394);
            this.btCommitChanges.Name = "btCommitChanges";
            this.btCommitChanges.Size = new System.Drawing.Size(143, 27);
            this.btCommitChanges.TabIndex = 6;
            this.btCommitChanges.Text = "Path to ID3 starten";
            this.btCommitChanges.UseVisualStyleBackColor = true;
            this.btCommitChanges.Click += new System.EventHandler(this.btCommitChanges_Click);
            // 
            // gbFiles
            // 
            this.gbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFiles.Controls.Add(this.lvFiles);
            this.gbFiles.Location = new System.Drawing.Point(258, 113);
            this.gbFiles.Name = "gbFiles";
            this.gbFiles.Size = new System.Drawing.Size(292, 275);
            this.gbFiles.TabIndex = 5;
            this.gbFiles.TabStop = false;
            this.gbFiles.Text = "Dateien";
            // 
            // lvFiles
            // 
            this.lvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFiles.CheckBoxes = true;
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhFilename,
            this.clhTitle,
            this.clhArtist,
            this.clhAlbum,
            this.clhPosition,
            this.clhGenre,
            this.clhConflict});
            this.lvFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.GridLines = true;
            this.lvFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvFiles.Location = new System.Drawing.Point(6, 20);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(280, 249);
            this.lvFiles.TabIndex = 0;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.DoubleClick += new System.EventHandler(this.lvFiles_DoubleClick);
            this.lvFiles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvFiles_ItemCheck);
            // 
            // clhFilename
            // 
            this.clhFilename.Text = "Datei";
            this.clhFilename.Width = 140;
            // 
            // clhTitle
            // 
            this.clhTitle.Text = "Titel";
            // 
            // clhArtist
            // 
            this.clhArtist.Text = "Interpret";
            // 
            // clhAlbum
            // 
            this.clhAlbum.Text = "Album";
            this.clhAlbum.Width = 53;
            // 
            // clhPosition
            // 
            this.clhPosition.Text = "Position";
            this.clhPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // clhGenre
            // 
            this.clhGenre.Text = "Genre";
            // 
            // clhConflict
            // 
            this.clhConflict.Text = "Konflikt?";
            // 
            // gbDirectory
            // 
            this.gbDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDirectory.Controls.Add(this.cbIncludeStartDirectory);
            this.gbDirectory.Controls.Add(this.btBrowse);
            this.gbDirectory.Controls.Add(this.txtDirectory);
            this.gbDirectory.Location = new System.Drawing.Point(258, 42);
            this.gbDirectory.Name = "gbDirectory";
            this.gbDirectory.Size = new System.Drawing.Size(292, 65);
            this.gbDirectory.TabIndex = 4;
            this.gbDirectory.TabStop = false;
            this.gbDirectory.Text = "Ordner wählen";
            // 
            // cbIncludeStartDirectory
            // 
            this.cbIncludeStartDirectory.AutoSize = true;
            this.cbIncludeStartDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbIncludeStartDirectory.Location = new System.Drawing.Point(21, 43);
            this.cbIncludeStartDirectory.Name = "cbIncludeStartDirectory";
            this.cbIncludeStartDirectory.Size = new System.Drawing.Size(192, 16);
            this.cbIncludeStartDirectory.TabIndex = 2;
            this.cbIncludeStartDirectory.Text = "Startordner in Ordnerstruktur einbeziehen";
            this.cbIncludeStartDirectory.UseVisualStyleBackColor = true;
            this.cbIncludeStartDirectory.CheckedChanged += new System.EventHandler(this.cbIncludeStartDirectory_CheckedChanged);
            // 
            // btBrowse
            // 
            this.btBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btBrowse.Location = new System.Drawing.Point(192, 17);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new System.Drawing.Size(94, 23);
            this.btBrowse.TabIndex = 1;
            this.btBrowse.Text = "Durchsuchen...";
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // txtDirectory
            // 
            this.txtDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirectory.Location = new System.Drawing.Point(6, 19);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.ReadOnly = true;
            this.txtDirectory.Size = new System.Drawing.Size(180, 20);
            this.txtDirectory.TabIndex = 0;
            // 
            // gbPatterns
            // 
            this.gbPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbPatterns.Controls.Add(this.btAddPattern);
            this.gbPatterns.Controls.Add(this.txtPattern);
            this.gbPatterns.Controls.Add(this.lvPatterns);
            this.gbPatterns.Location = new System.Drawing.Point(6, 42);
            this.gbPatterns.Name = "gbPatterns";
            this.gbPatterns.Size = new System.Drawing.Size(246, 346);
            this.gbPatterns.TabIndex = 3;
            this.gbPatterns.TabStop = false;
            this.gbPatterns.Text = "Suchmuster";
            // 
            // btAddPattern
            // 
            this.btAddPattern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddPattern.Location = new System.Drawing.Point(209, 316);
            this.btAddPattern.Name = "btAddPattern";
            this.btAddPattern.Size = new System.Drawing.Size(31, 23);
            this.btAddPattern.TabIndex = 4;
            this.btAddPattern.Text = "+";
            this.btAddPattern.UseVisualStyleBackColor = true;
            this.btAddPattern.Click += new System.EventHandler(this.btAddPattern_Click);
            // 
            // txtPattern
            // 
            this.txtPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPattern.Location = new System.Drawing.Point(5, 318);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(198, 18);
            this.txtPattern.TabIndex = 4;
            this.ttTokenInfo.SetToolTip(this.txtPattern, resources.GetString("txtPattern.ToolTip"));
            // 
            // lvPatterns
            // 
            this.lvPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvPatterns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhPattern});
            this.lvPatterns.ContextMenuStrip = this.cmPatterns;
            this.lvPatterns.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvPatterns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvPatterns.Location = new System.Drawing.Point(6, 19);
            this.lvPatterns.MultiSelect = false;
            this.lvPatterns.Name = "lvPatterns";
            this.lvPatterns.Size = new System.Drawing.Size(234, 294);
            this.lvPatterns.TabIndex = 4;
            this.lvPatterns.UseCompatibleStateImageBehavior = false;
            this.lvPatterns.View = System.Windows.Forms.View.Details;
            this.lvPatterns.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPatterns_KeyDown);
            // 
            // clhPattern
            // 
            this.clhPattern.Text = "Muster";
            this.clhPattern.Width = 210;
            // 
            // cmPatterns
            // 
            this.cmPatterns.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiMovePatternUp,
            this.tsiMovePatternDown,
            this.toolStripMenuItem1,
            this.tsiDeletePattern});
            this.cmPatterns.Name = "cmPatterns";
            this.cmPatterns.Size = new System.Drawing.Size(137, 76);
            this.cmPatterns.Opening += new System.ComponentModel.CancelEventHandler(this.cmPatterns_Opening);
            // 
            // tsiMovePatternUp
            // 
            this.tsiMovePatternUp.Name = "tsiMovePatternUp";
            this.tsiMovePatternUp.Size = new System.Drawing.Size(136, 22);
            this.tsiMovePatternUp.Text = "Nach oben";
            this.tsiMovePatternUp.Click += new System.EventHandler(this.tsiMovePatternUp_Click);
            // 
            // tsiMovePatternDown
            // 
            this.tsiMovePatternDown.Name = "tsiMovePatternDown";
            this.tsiMovePatternDown.Size = new System.Drawing.Size(136, 22);
            this.tsiMovePatternDown.Text = "Nach unten";
            this.tsiMovePatternDown.Click += new System.EventHandler(this.tsiMovePatternDown_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 6);
            // 
            // tsiDeletePattern
            // 
            this.tsiDeletePattern.Name = "tsiDeletePattern";
            this.tsiDeletePattern.Size = new System.Drawing.Size(136, 22);
            this.tsiDeletePattern.Text = "Löschen";
            this.tsiDeletePattern.Click += new System.EventHandler(this.tsiDeletePattern_Click);
            // 
            // lblPicoCaption
            // 
            this.lblPicoCaption.AutoSize = true;
            this.lblPicoCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPicoCaption.Location = new System.Drawing.Point(6, 9);
            this.lblPicoCaption.Name = "lblPicoCaption";
            this.lblPicoCaption.Size = new System.Drawing.Size(308, 25);
            this.lblPicoCaption.TabIndex = 2;
            this.lblPicoCaption.Text = "Path to ID3 Converter (Pico)";
            // 
            // tbLastFMCompleter
            // 
            this.tbLastFMCompleter.Controls.Add(this.lblLD3Status);
            this.tbLastFMCompleter.Controls.Add(this.btSaveAll);
            this.tbLastFMCompleter.Controls.Add(this.gbLD3Info);
            this.tbLastFMCompleter.Controls.Add(this.gbLD3Cover);
            this.tbLastFMCompleter.Controls.Add(this.gbLD3Files);
            this.tbLastFMCompleter.Controls.Add(this.lblLD3Caption);
            this.tbLastFMCompleter.Location = new System.Drawing.Point(4, 23);
            this.tbLastFMCompleter.Name = "tbLastFMCompleter";
            this.tbLastFMCompleter.Size = new System.Drawing.Size(556, 427);
            this.tbLastFMCompleter.TabIndex = 2;
            this.tbLastFMCompleter.Text = "Last.FM ID3 Completer (LD3)";
            this.tbLastFMCompleter.UseVisualStyleBackColor = true;
            // 
            // lblLD3Status
            // 
            this.lblLD3Status.AutoSize = true;
            this.lblLD3Status.Location = new System.Drawing.Point(14, 398);
            this.lblLD3Status.Name = "lblLD3Status";
            this.lblLD3Status.Size = new System.Drawing.Size(0, 13);
            this.lblLD3Status.TabIndex = 9;
            // 
            // btSaveAll
            // 
            this.btSaveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSaveAll.Enabled = false;
            this.btSaveAll.Location = new System.Drawing.Point(420, 391);
            this.btSaveAll.Name = "btSaveAll";
            this.btSaveAll.Size = new System.Drawing.Size(118, 27);
            this.btSaveAll.TabIndex = 8;
            this.btSaveAll.Text = "Alle speichern";
            this.btSaveAll.UseVisualStyleBackColor = true;
            this.btSaveAll.Click += new System.EventHandler(this.btSaveAll_Click);
            // 
            // gbLD3Info
            // 
            this.gbLD3Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbLD3Info.Controls.Add(this.txtLD3Year);
            this.gbLD3Info.Controls.Add(this.btLD3);
            this.gbLD3Info.Controls.Add(this.lblLD3Year);
            this.gbLD3Info.Controls.Add(this.btSave);
            this.gbLD3Info.Controls.Add(this.txtLD3Artist);
            this.gbLD3Info.Controls.Add(this.lblLD3Artist);
            this.gbLD3Info.Controls.Add(this.txtLD3Genre);
            this.gbLD3Info.Controls.Add(this.lblLD3Genre);
            this.gbLD3Info.Controls.Add(this.txtLD3Pos);
            this.gbLD3Info.Controls.Add(this.lblLD3Pos);
            this.gbLD3Info.Controls.Add(this.txtLD3Album);
            this.gbLD3Info.Controls.Add(this.lblLD3Album);
            this.gbLD3Info.Controls.Add(this.txtLD3Title);
            this.gbLD3Info.Controls.Add(this.lblLD3Title);
            this.gbLD3Info.Location = new System.Drawing.Point(156, 200);
            this.gbLD3Info.Name = "gbLD3Info";
            this.gbLD3Info.Size = new System.Drawing.Size(388, 185);
            this.gbLD3Info.TabIndex = 6;
            this.gbLD3Info.TabStop = false;
            this.gbLD3Info.Text = "ID3";
            // 
            // txtLD3Year
            // 
            this.txtLD3Year.Location = new System.Drawing.Point(68, 123);
            this.txtLD3Year.Name = "txtLD3Year";
            this.txtLD3Year.Size = new System.Drawing.Size(314, 20);
            this.txtLD3Year.TabIndex = 6;
            this.txtLD3Year.TextChanged += new System.EventHandler(this.LD3_TextChanged);
            // 
            // btLD3
            // 
            this.btLD3.Enabled = false;
            this.btLD3.Location = new System.Drawing.Point(140, 149);
            this.btLD3.Name = "btLD3";
            this.btLD3.Size = new System.Drawing.Size(118, 27);
            this.btLD3.TabIndex = 8;
            this.btLD3.Text = "LD3";
            this.btLD3.UseVisualStyleBackColor = true;
            this.btLD3.Click += new System.EventHandler(this.btLD3_Click);
            // 
            // lblLD3Year
            // 
            this.lblLD3Year.AutoSize = true;
            this.lblLD3Year.Location = new System.Drawing.Point(16, 126);
            this.lblLD3Year.Name = "lblLD3Year";
            this.lblLD3Year.Size = new System.Drawing.Size(27, 13);
            this.lblLD3Year.TabIndex = 14;
            this.lblLD3Year.Text = "Jahr";
            // 
            // btSave
            // 
            this.btSave.Enabled = false;
            this.btSave.Location = new System.Drawing.Point(264, 149);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(118, 27);
            this.btSave.TabIndex = 7;
            this.btSave.Text = "Speichern";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // txtLD3Artist
            // 
            this.txtLD3Artist.Location = new System.Drawing.Point(68, 45);
            this.txtLD3Artist.Name = "txtLD3Artist";
            this.txtLD3Artist.Size = new System.Drawing.Size(314, 20);
            this.txtLD3Artist.TabIndex = 2;
            this.txtLD3Artist.TextChanged += new System.EventHandler(this.LD3_TextChanged);
            // 
            // lblLD3Artist
            // 
            this.lblLD3Artist.AutoSize = true;
            this.lblLD3Artist.Location = new System.Drawing.Point(16, 48);
            this.lblLD3Artist.Name = "lblLD3Artist";
            this.lblLD3Artist.Size = new System.Drawing.Size(46, 13);
            this.lblLD3Artist.TabIndex = 12;
            this.lblLD3Artist.Text = "Interpret";
            // 
            // txtLD3Genre
            // 
            this.txtLD3Genre.Location = new System.Drawing.Point(68, 97);
            this.txtLD3Genre.Name = "txtLD3Genre";
            this.txtLD3Genre.Size = new System.Drawing.Size(314, 20);
            this.txtLD3Genre.TabIndex = 5;
            this.txtLD3Genre.TextChanged += new System.EventHandler(this.LD3_TextChanged);
            // 
            // lblLD3Genre
            // 
            this.lblLD3Genre.AutoSize = true;
            this.lblLD3Genre.Location = new System.Drawing.Point(16, 100);
            this.lblLD3Genre.Name = "lblLD3Genre";
            this.lblLD3Genre.Size = new System.Drawing.Size(36, 13);
            this.lblLD3Genre.TabIndex = 8;
            this.lblLD3Genre.Text = "Genre";
            // 
            // txtLD3Pos
            // 
            this.txtLD3Pos.Location = new System.Drawing.Point(350, 71);
            this.txtLD3Pos.Name = "txtLD3Pos";
            this.txtLD3Pos.Size = new System.Drawing.Size(32, 20);
            this.txtLD3Pos.TabIndex = 4;
            this.txtLD3Pos.TextChanged += new System.EventHandler(this.LD3_TextChanged);
            // 
            // lblLD3Pos
            // 
            this.lblLD3Pos.AutoSize = true;
            this.lblLD3Pos.Location = new System.Drawing.Point(316, 74);
            this.lblLD3Pos.Name = "lblLD3Pos";
            this.lblLD3Pos.Size = new System.Drawing.Size(28, 13);
            this.lblLD3Pos.TabIndex = 6;
            this.lblLD3Pos.Text = "Pos.";
            // 
            // txtLD3Album
            // 
            this.txtLD3Album.Location = new System.Drawing.Point(68, 71);
            this.txtLD3Album.Name = "txtLD3Album";
            this.txtLD3Album.Size = new System.Drawing.Size(242, 20);
            this.txtLD3Album.TabIndex = 3;
            this.txtLD3Album.TextChanged += new System.EventHandler(this.LD3_TextChanged);
            // 
            // lblLD3Album
            // 
            this.lblLD3Album.AutoSize = true;
            this.lblLD3Album.Location = new System.Drawing.Point(16, 74);
            this.lblLD3Album.Name = "lblLD3Album";
            this.lblLD3Album.Size = new System.Drawing.Size(36, 13);
            this.lblLD3Album.TabIndex = 4;
            this.lblLD3Album.Text = "Album";
            // 
            // txtLD3Title
            // 
            this.txtLD3Title.Location = new System.Drawing.Point(68, 19);
            this.txtLD3Title.Name = "txtLD3Title";
            this.txtLD3Title.Size = new System.Drawing.Size(314, 20);
            this.txtLD3Title.TabIndex = 1;
            this.txtLD3Title.TextChanged += new System.EventHandler(this.LD3_TextChanged);
            // 
            // lblLD3Title
            // 
            this.lblLD3Title.AutoSize = true;
            this.lblLD3Title.Location = new System.Drawing.Point(16, 22);
            this.lblLD3Title.Name = "lblLD3Title";
            this.lblLD3Title.Size = new System.Drawing.Size(27, 13);
            this.lblLD3Title.TabIndex = 0;
            this.lblLD3Title.Text = "Titel";
            // 
            // gbLD3Cover
            // 
            this.gbLD3Cover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbLD3Cover.Controls.Add(this.btDeleteCover);
            this.gbLD3Cover.Controls.Add(this.pbLD3Cover);
            this.gbLD3Cover.Location = new System.Drawing.Point(11, 200);
            this.gbLD3Cover.Name = "gbLD3Cover";
            this.gbLD3Cover.Size = new System.Drawing.Size(139, 185);
            this.gbLD3Cover.TabIndex = 5;
            this.gbLD3Cover.TabStop = false;
            this.gbLD3Cover.Text = "Cover";
            // 
            // btDeleteCover
            // 
            this.btDeleteCover.Enabled = false;
            this.btDeleteCover.Location = new System.Drawing.Point(6, 149);
            this.btDeleteCover.Name = "btDeleteCover";
            this.btDeleteCover.Size = new System.Drawing.Size(125, 26);
            this.btDeleteCover.TabIndex = 16;
            this.btDeleteCover.Text = "Cover löschen";
            this.btDeleteCover.UseVisualStyleBackColor = true;
            this.btDeleteCover.Click += new System.EventHandler(this.btDeleteCover_Click);
            // 
            // pbLD3Cover
            // 
            this.pbLD3Cover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLD3Cover.Location = new System.Drawing.Point(6, 19);
            this.pbLD3Cover.Name = "pbLD3Cover";
            this.pbLD3Cover.Size = new System.Drawing.Size(125, 125);
            this.pbLD3Cover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLD3Cover.TabIndex = 6;
            this.pbLD3Cover.TabStop = false;
            // 
            // gbLD3Files
            // 
            this.gbLD3Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLD3Files.Controls.Add(this.btLD3Remove);
            this.gbLD3Files.Controls.Add(this.btLD3All);
            this.gbLD3Files.Controls.Add(this.btLD3Add);
            this.gbLD3Files.Controls.Add(this.lvLD3Files);
            this.gbLD3Files.Location = new System.Drawing.Point(11, 37);
            this.gbLD3Files.Name = "gbLD3Files";
            this.gbLD3Files.Size = new System.Drawing.Size(533, 157);
            this.gbLD3Files.TabIndex = 4;
            this.gbLD3Files.TabStop = false;
            this.gbLD3Files.Text = "Dateien";
            // 
            // btLD3Remove
            // 
            this.btLD3Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLD3Remove.Enabled = false;
            this.btLD3Remove.Location = new System.Drawing.Point(415, 60);
            this.btLD3Remove.Name = "btLD3Remove";
            this.btLD3Remove.Size = new System.Drawing.Size(112, 35);
            this.btLD3Remove.TabIndex = 3;
            this.btLD3Remove.Text = "Entfernen";
            this.btLD3Remove.UseVisualStyleBackColor = true;
            this.btLD3Remove.Click += new System.EventHandler(this.btLD3Remove_Click);
            // 
            // btLD3All
            // 
            this.btLD3All.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLD3All.Enabled = false;
            this.btLD3All.Location = new System.Drawing.Point(415, 101);
            this.btLD3All.Name = "btLD3All";
            this.btLD3All.Size = new System.Drawing.Size(112, 44);
            this.btLD3All.TabIndex = 2;
            this.btLD3All.Text = "LD3 (alle)";
            this.btLD3All.UseVisualStyleBackColor = true;
            this.btLD3All.Click += new System.EventHandler(this.btLD3All_Click);
            // 
            // btLD3Add
            // 
            this.btLD3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLD3Add.Location = new System.Drawing.Point(415, 19);
            this.btLD3Add.Name = "btLD3Add";
            this.btLD3Add.Size = new System.Drawing.Size(112, 35);
            this.btLD3Add.TabIndex = 1;
            this.btLD3Add.Text = "Hinzufügen...";
            this.btLD3Add.UseVisualStyleBackColor = true;
            this.btLD3Add.Click += new System.EventHandler(this.btLD3Add_Click);
            // 
            // lvLD3Files
            // 
            this.lvLD3Files.AllowDrop = true;
            this.lvLD3Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLD3Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmLD3File,
            this.clmLD3Title,
            this.clmLD3Artist,
            this.clmLD3Album});
            this.lvLD3Files.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvLD3Files.FullRowSelect = true;
            this.lvLD3Files.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLD3Files.Location = new System.Drawing.Point(6, 19);
            this.lvLD3Files.Name = "lvLD3Files";
            this.lvLD3Files.Size = new System.Drawing.Size(403, 126);
            this.lvLD3Files.TabIndex = 0;
            this.lvLD3Files.UseCompatibleStateImageBehavior = false;
            this.lvLD3Files.View = System.Windows.Forms.View.Details;
            this.lvLD3Files.SelectedIndexChanged += new System.EventHandler(this.lvLD3Files_SelectedIndexChanged);
            this.lvLD3Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvLD3Files_DragDrop);
            this.lvLD3Files.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvLD3Files_DragEnter);
            this.lvLD3Files.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvLD3Files_KeyDown);
            this.lvLD3Files.DragOver += new System.Windows.Forms.DragEventHandler(this.lvLD3Files_DragEnter);
            // 
            // clmLD3File
            // 
            this.clmLD3File.Text = "Datei";
            this.clmLD3File.Width = 137;
            // 
            // clmLD3Title
            // 
            this.clmLD3Title.Text = "Titel";
            this.clmLD3Title.Width = 79;
            // 
            // clmLD3Artist
            // 
            this.clmLD3Artist.Text = "Interpret";
            this.clmLD3Artist.Width = 79;
            // 
            // clmLD3Album
            // 
            this.clmLD3Album.Text = "Album";
            this.clmLD3Album.Width = 79;
            // 
            // lblLD3Caption
            // 
            this.lblLD3Caption.AutoSize = true;
            this.lblLD3Caption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLD3Caption.Location = new System.Drawing.Point(6, 9);
            this.lblLD3Caption.Name = "lblLD3Caption";
            this.lblLD3Caption.Size = new System.Drawing.Size(318, 25);
            this.lblLD3Caption.TabIndex = 3;
            this.lblLD3Caption.Text = "Last.FM ID3 Completer (LD3)";
            // 
            // tbAbout
            // 
            this.tbAbout.Controls.Add(this.gbAboutLessSharp);
            this.tbAbout.Controls.Add(this.gbAboutLD3);
            this.tbAbout.Controls.Add(this.gbAboutPico);
            this.tbAbout.Controls.Add(this.gbAboutLea);
            this.tbAbout.Controls.Add(this.lblAboutLessSharpCaption);
            this.tbAbout.Controls.Add(this.pictureBox1);
            this.tbAbout.Location = new System.Drawing.Point(4, 23);
            this.tbAbout.Name = "tbAbout";
            this.tbAbout.Size = new System.Drawing.Size(556, 427);
            this.tbAbout.TabIndex = 3;
            this.tbAbout.Text = "About";
            this.tbAbout.UseVisualStyleBackColor = true;
            // 
            // gbAboutLessSharp
            // 
            this.gbAboutLessSharp.Controls.Add(this.lblTaglibSharp);
            this.gbAboutLessSharp.Controls.Add(this.lblUses);
            this.gbAboutLessSharp.Controls.Add(this.linkDevBlog);
            this.gbAboutLessSharp.Controls.Add(this.lblCopyright);
            this.gbAboutLessSharp.Location = new System.Drawing.Point(220, 171);
            this.gbAboutLessSharp.Name = "gbAboutLessSharp";
            this.gbAboutLessSharp.Size = new System.Drawing.Size(323, 108);
            this.gbAboutLessSharp.TabIndex = 8;
            this.gbAboutLessSharp.TabStop = false;
            this.gbAboutLessSharp.Text = "LeSharp";
            // 
            // lblTaglibSharp
            // 
            this.lblTaglibSharp.AutoSize = true;
            this.lblTaglibSharp.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaglibSharp.Location = new System.Drawing.Point(82, 60);
            this.lblTaglibSharp.Name = "lblTaglibSharp";
            this.lblTaglibSharp.Size = new System.Drawing.Size(163, 12);
            this.lblTaglibSharp.TabIndex = 4;
            this.lblTaglibSharp.Text = "Taglib# (http://www.taglibsharp.com/)";
            // 
            // lblUses
            // 
            this.lblUses.AutoSize = true;
            this.lblUses.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUses.Location = new System.Drawing.Point(22, 60);
            this.lblUses.Name = "lblUses";
            this.lblUses.Size = new System.Drawing.Size(54, 12);
            this.lblUses.TabIndex = 2;
            this.lblUses.Text = "Verwendet:";
            // 
            // linkDevBlog
            // 
            this.linkDevBlog.AutoSize = true;
            this.linkDevBlog.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDevBlog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkDevBlog.Location = new System.Drawing.Point(22, 35);
            this.linkDevBlog.Name = "linkDevBlog";
            this.linkDevBlog.Size = new System.Drawing.Size(100, 12);
            this.linkDevBlog.TabIndex = 1;
            this.linkDevBlog.TabStop = true;
            this.linkDevBlog.Text = "http://dev.teldevio.example";
            this.linkDevBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDevBlog_LinkClicked);
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(11, 23);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(124, 12);
            this.lblCopyright.TabIndex = 0;
            this.lblCopyright.Text = "© 2009 Cynovia Calnerex";
            // 
            // gbAboutLD3
            // 
            this.gbAboutLD3.Controls.Add(this._LD3Version);
            this.gbAboutLD3.Controls.Add(this.lblLD3Version);
            this.gbAboutLD3.Controls.Add(this.txtAboutLD3);
            this.gbAboutLD3.Location = new System.Drawing.Point(220, 52);
            this.gbAboutLD3.Name = "gbAboutLD3";
            this.gbAboutLD3.Size = new System.Drawing.Size(200, 97);
            this.gbAboutLD3.TabIndex = 7;
            this.gbAboutLD3.TabStop = false;
            this.gbAboutLD3.Text = "LD3";
            // 
            // _LD3Version
            // 
            this._LD3Version.AutoSize = true;
            this._LD3Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._LD3Version.Location = new System.Drawing.Point(152, 70);
            this._LD3Version.Name = "_LD3Version";
            this._LD3Version.Size = new System.Drawing.Size(25, 13);
            this._LD3Version.TabIndex = 8;
            this._LD3Version.Text = "1.0";
            // 
            // lblLD3Version
            // 
            this.lblLD3Version.AutoSize = true;
            this.lblLD3Version.Location = new System.Drawing.Point(10, 70);
            this.lblLD3Version.Name = "lblLD3Version";
            this.lblLD3Version.Size = new System.Drawing.Size(42, 13);
            this.lblLD3Version.TabIndex = 7;
            this.lblLD3Version.Text = "Version";
            // 
            // txtAboutLD3
            // 
            this.txtAboutLD3.BackColor = System.Drawing.SystemColors.Window;
            this.txtAboutLD3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAboutLD3.Location = new System.Drawing.Point(13, 19);
            this.txtAboutLD3.Multiline = true;
            this.txtAboutLD3.Name = "txtAboutLD3";
            this.txtAboutLD3.ReadOnly = true;
            this.txtAboutLD3.Size = new System.Drawing.Size(174, 57);
            this.txtAboutLD3.TabIndex = 6;
            this.txtAboutLD3.Text = "LD3 verwendet Last.FM, um fehlende ID3-Tags nachzutragen, sowie Cover zu einzelnen Alben zu finden.";
            this.txtAboutLD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbAboutPico
            // 
            this.gbAboutPico.Controls.Add(this._PicoVersion);
            this.gbAboutPico.Controls.Add(this.lblPicoVersion);
            this.gbAboutPico.Controls.Add(this.txtAboutPico);
            this.gbAboutPico.Location = new System.Drawing.Point(11, 171);
            this.gbAboutPico.Name = "gbAboutPico";
            this.gbAboutPico.Size = new System.Drawing.Size(200, 108);
            this.gbAboutPico.TabIndex = 6;
            this.gbAboutPico.TabStop = false;
            this.gbAboutPico.Text = "Pico";
            // 
            // _PicoVersion
            // 
            this._PicoVersion.AutoSize = true;
            this._PicoVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._PicoVersion.Location = new System.Drawing.Point(141, 79);
            this._PicoVersion.Name = "_PicoVersion";
            this._PicoVersion.Size = new System.Drawing.Size(25, 13);
            this._PicoVersion.TabIndex = 8;
            this._PicoVersion.Text = "1.0";
            // 
            // lblPicoVersion
            // 
            this.lblPicoVersion.AutoSize = true;
            this.lblPicoVersion.Location = new System.Drawing.Point(10, 79);
            this.lblPicoVersion.Name = "lblPicoVersion";
            this.lblPicoVersion.Size = new System.Drawing.Size(42, 13);
            this.lblPicoVersion.TabIndex = 7;
            this.lblPicoVersion.Text = "Version";
            // 
            // txtAboutPico
            // 
            this.txtAboutPico.BackColor = System.Drawing.SystemColors.Window;
            this.txtAboutPico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAboutPico.Location = new System.Drawing.Point(13, 19);
            this.txtAboutPico.Multiline = true;
            this.txtAboutPico.Name = "txtAboutPico";
            this.txtAboutPico.ReadOnly = true;
            this.txtAboutPico.Size = new System.Drawing.Size(174, 57);
            this.txtAboutPico.TabIndex = 6;
            this.txtAboutPico.Text = "Pico extrahiert aus Pfadangaben und Dateinamen Informationen zum Ergänzen der ID3-Tags einer Musikdatei.";
            this.txtAboutPico.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbAboutLea
            // 
            this.gbAboutLea.Controls.Add(this._LeaVersion);
            this.gbAboutLea.Controls.Add(this.lblLeaVersion);
            this.gbAboutLea.Controls.Add(this.txtAboutLea);
            this.gbAboutLea.Location = new System.Drawing.Point(11, 52);
            this.gbAboutLea.Name = "gbAboutLea";
            this.gbAboutLea.Size = new System.Drawing.Size(200, 97);
            this.gbAboutLea.TabIndex = 4;
            this.gbAboutLea.TabStop = false;
            this.gbAboutLea.Text = "Lea";
            // 
            // _LeaVersion
            // 
            this._LeaVersion.AutoSize = true;
            this._LeaVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._LeaVersion.Location = new System.Drawing.Point(141, 70);
            this._LeaVersion.Name = "_LeaVersion";
            this._LeaVersion.Size = new System.Drawing.Size(36, 13);
            this._LeaVersion.TabIndex = 5;
            this._LeaVersion.Text = "2.0.1";
            // 
            // lblLeaVersion
            // 
            this.lblLeaVersion.AutoSize = true;
            this.lblLeaVersion.Location = new System.Drawing.Point(10, 70);
            this.lblLeaVersion.Name = "lblLeaVersion";
            this.lblLeaVersion.Size = new System.Drawing.Size(42, 13);
            this.lblLeaVersion.TabIndex = 5;
            this.lblLeaVersion.Text = "Version";
            // 
            // txtAboutLea
            // 
            this.txtAboutLea.BackColor = System.Drawing.SystemColors.Window;
            this.txtAboutLea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAboutLea.Location = new System.Drawing.Point(13, 19);
            this.txtAboutLea.Multiline = true;
            this.txtAboutLea.Name = "txtAboutLea";
            this.txtAboutLea.ReadOnly = true;
            this.txtAboutLea.Size = new System.Drawing.Size(174, 44);
            this.txtAboutLea.TabIndex = 5;
            this.txtAboutLea.Text = "Lea ermöglicht es, auf einfache Art und Weise ganze Alben zur eigenen Last.FM-Playlist hinzuzufügen.";
            this.txtAboutLea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAboutLessSharpCaption
            // 
            this.lblAboutLessSharpCaption.AutoSize = true;
            this.lblAboutLessSharpCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAboutLessSharpCaption.Location = new System.Drawing.Point(6, 9);
            this.lblAboutLessSharpCaption.Name = "lblAboutLessSharpCaption";
            this.lblAboutLessSharpCaption.Size = new System.Drawing.Size(228, 25);
            this.lblAboutLessSharpCaption.TabIndex = 3;
            this.lblAboutLessSharpCaption.Text = "About LeSharp 1.0.1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LessSharp.Properties.Resources.Lea;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(426, 52);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 97);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // ilTabPages
            // 
            this.ilTabPages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTabPages.ImageStream")));
            this.ilTabPages.TransparentColor = System.Drawing.Color.White;
            this.ilTabPages.Images.SetKeyName(0, "Globe.png");
            this.ilTabPages.Images.SetKeyName(1, "TuneIn.png");
            // 
            // cbStayOnTop
            // 
            this.cbStayOnTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStayOnTop.AutoSize = true;
            this.cbStayOnTop.Location = new System.Drawing.Point(409, 472);
            this.cbStayOnTop.Name = "cbStayOnTop";
            this.cbStayOnTop.Size = new System.Drawing.Size(167, 17);
            this.cbStayOnTop.TabIndex = 2;
            this.cbStayOnTop.Text = "Fenster im Vordergrund halten";
            this.cbStayOnTop.UseVisualStyleBackColor = true;
            this.cbStayOnTop.CheckedChanged += new System.EventHandler(this.cbStayOnTop_CheckedChanged);
            // 
            // ttTokenInfo
            // 
            this.ttTokenInfo.AutoPopDelay = 5000;
            this.ttTokenInfo.InitialDelay = 10;
            this.ttTokenInfo.ReshowDelay = 100;
            this.ttTokenInfo.ToolTipTitle = "Tokens";
            this.ttTokenInfo.UseAnimation = false;
            this.ttTokenInfo.UseFading = false;
            // 
            // ttAlbumView
            // 
            this.ttAlbumView.AutoPopDelay = 5000;
            this.ttAlbumView.InitialDelay = 100;
            this.ttAlbumView.ReshowDelay = 100;
            this.ttAlbumView.ToolTipTitle = "Album-Ansicht";
            // 
            // cbTooltips
            // 
            this.cbTooltips.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTooltips.AutoSize = true;
            this.cbTooltips.Location = new System.Drawing.Point(279, 472);
            this.cbTooltips.Name = "cbTooltips";
            this.cbTooltips.Size = new System.Drawing.Size(124, 17);
            this.cbTooltips.TabIndex = 3;
            this.cbTooltips.Text = "Tooltips deaktivieren";
            this.cbTooltips.UseVisualStyleBackColor = true;
            this.cbTooltips.CheckedChanged += new System.EventHandler(this.cbTooltips_CheckedChanged);
            // 
            // ofdLD3Files
            // 
            this.ofdLD3Files.Filter = "Musikdateien|*.mp3;*.mp4;*.m4a;*.m4p";
            this.ofdLD3Files.Multiselect = true;
            // 
            // LessSharpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(588, 501);
            this.Controls.Add(this.cbTooltips);
            this.Controls.Add(this.cbStayOnTop);
            this.Controls.Add(this.tbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(823, 553);
            this.MinimumSize = new System.Drawing.Size(594, 415);
            this.Name = "LessSharpForm";
            this.Text = "LeSharp";
            this.Load += new System.EventHandler(this.LessSharpForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LessSharpForm_FormClosing);
            this.tbMain.ResumeLayout(false);
            this.tbLea.ResumeLayout(false);
            this.tbLea.PerformLayout();
            this.cmTrackList.ResumeLayout(false);
            this.gbPlaylist.ResumeLayout(false);
            this.cmAlbums.ResumeLayout(false);
            this.gbSearchAlbum.ResumeLayout(false);
            this.gbSearchAlbum.PerformLayout();
            this.gbAuth.ResumeLayout(false);
            this.tbPathToID3.ResumeLayout(false);
            this.tbPathToID3.PerformLayout();
            this.gbFiles.ResumeLayout(false);
            this.gbDirectory.ResumeLayout(false);
            this.gbDirectory.PerformLayout();
            this.gbPatterns.ResumeLayout(false);
            this.gbPatterns.PerformLayout();
            this.cmPatterns.ResumeLayout(false);
            this.tbLastFMCompleter.ResumeLayout(false);
            this.tbLastFMCompleter.PerformLayout();
            this.gbLD3Info.ResumeLayout(false);
            this.gbLD3Info.PerformLayout();
            this.gbLD3Cover.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLD3Cover)).EndInit();
            this.gbLD3Files.ResumeLayout(false);
            this.tbAbout.ResumeLayout(false);
            this.tbAbout.PerformLayout();
            this.gbAboutLessSharp.ResumeLayout(false);
            this.gbAboutLessSharp.PerformLayout();
            this.gbAboutLD3.ResumeLayout(false);
            this.gbAboutLD3.PerformLayout();
            this.gbAboutPico.ResumeLayout(false);
            this.gbAboutPico.PerformLayout();
            this.gbAboutLea.ResumeLayout(false);
            this.gbAboutLea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
        private System.Windows.Forms.TabControl tbMain;
        private System.Windows.Forms.TabPage tbLea;
        private System.Windows.Forms.TabPage tbPathToID3;
        private System.Windows.Forms.Label lblLeaCaption;
        private System.Windows.Forms.GroupBox gbAuth;
        private System.Windows.Forms.Button btStartLea;
        private System.Windows.Forms.Button btOpenBrowser;
        private System.Windows.Forms.CheckBox cbStayOnTop;
        private System.Windows.Forms.GroupBox gbSearchAlbum;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ListView lvAlbums;
        private System.Windows.Forms.ImageList ilLeaImages;
        private System.Windows.Forms.GroupBox gbPlaylist;
        private System.Windows.Forms.ComboBox cbbPlaylists;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.ListView lvAlbumTracks;
        private System.Windows.Forms.Button btBack;
        private System.Windows.Forms.ContextMenuStrip cmTrackList;
        private System.Windows.Forms.ToolStripMenuItem tsiDeleteTrack;
        private System.Windows.Forms.ContextMenuStrip cmAlbums;
        private System.Windows.Forms.ToolStripMenuItem tsiDeleteAlbum;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.GroupBox gbPatterns;
        private System.Windows.Forms.ListView lvPatterns;
        private System.Windows.Forms.Label lblPicoCaption;
        private System.Windows.Forms.Button btAddPattern;
        private System.Windows.Forms.TextBox txtPattern;
        private System.Windows.Forms.Button btCommitChanges;
        private System.Windows.Forms.GroupBox gbFiles;
        private System.Windows.Forms.GroupBox gbDirectory;
        private System.Windows.Forms.Button btBrowse;
        private System.Windows.Forms.TextBox txtDirectory;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ColumnHeader clhFilename;
        private System.Windows.Forms.ColumnHeader clhTitle;
        private System.Windows.Forms.ColumnHeader clhArtist;
        private System.Windows.Forms.ColumnHeader clhAlbum;
        private System.Windows.Forms.ColumnHeader clhPosition;
        private System.Windows.Forms.Button btDeleteList;
        private System.Windows.Forms.ToolTip ttTokenInfo;
        private System.Windows.Forms.FolderBrowserDialog fbdPathToID3Directory;
        private System.Windows.Forms.Label lblPathToID3Progress;
        private System.Windows.Forms.ColumnHeader clhGenre;
        private System.Windows.Forms.ColumnHeader clhConflict;
        private System.Windows.Forms.CheckBox cbIncludeStartDirectory;
        private System.Windows.Forms.ImageList ilTabPages;
        private System.Windows.Forms.TabPage tbLastFMCompleter;
        private System.Windows.Forms.Label lblLD3Caption;
        private System.Windows.Forms.TabPage tbAbout;
        private System.Windows.Forms.GroupBox gbAboutLea;
        private System.Windows.Forms.TextBox txtAboutLea;
        private System.Windows.Forms.Label lblAboutLessSharpCaption;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label _LeaVersion;
        private System.Windows.Forms.Label lblLeaVersion;
        private System.Windows.Forms.GroupBox gbAboutPico;
        private System.Windows.Forms.Label _PicoVersion;
        private System.Windows.Forms.Label lblPicoVersion;
        private System.Windows.Forms.TextBox txtAboutPico;
        private System.Windows.Forms.GroupBox gbAboutLessSharp;
        private System.Windows.Forms.GroupBox gbAboutLD3;
        private System.Windows.Forms.Label _LD3Version;
        private System.Windows.Forms.Label lblLD3Version;
        private System.Windows.Forms.TextBox txtAboutLD3;
        private System.Windows.Forms.LinkLabel linkDevBlog;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblUses;
        private System.Windows.Forms.Label lblTaglibSharp;
        private System.Windows.Forms.CheckBox cbOnlyStreamable;
        private System.Windows.Forms.ColumnHeader clhPattern;
        private System.Windows.Forms.ToolTip ttAlbumView;
        private System.Windows.Forms.CheckBox cbTooltips;
        private System.Windows.Forms.ContextMenuStrip cmPatterns;
        private System.Windows.Forms.ToolStripMenuItem tsiMovePatternUp;
        private System.Windows.Forms.ToolStripMenuItem tsiMovePatternDown;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsiDeletePattern;
        private System.Windows.Forms.GroupBox gbLD3Files;
        private System.Windows.Forms.Button btLD3All;
        private System.Windows.Forms.Button btLD3Add;
        private System.Windows.Forms.ListView lvLD3Files;
        private System.Windows.Forms.GroupBox gbLD3Cover;
        private System.Windows.Forms.PictureBox pbLD3Cover;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btSaveAll;
        private System.Windows.Forms.Button btLD3;
        private System.Windows.Forms.GroupBox gbLD3Info;
        private System.Windows.Forms.TextBox txtLD3Year;
        private System.Windows.Forms.Label lblLD3Year;
        private System.Windows.Forms.TextBox txtLD3Artist;
        private System.Windows.Forms.Label lblLD3Artist;
        private System.Windows.Forms.TextBox txtLD3Genre;
        private System.Windows.Forms.Label lblLD3Genre;
        private System.Windows.Forms.TextBox txtLD3Pos;
        private System.Windows.Forms.Label lblLD3Pos;
        private System.Windows.Forms.TextBox txtLD3Album;
        private System.Windows.Forms.Label lblLD3Album;
        private System.Windows.Forms.TextBox txtLD3Title;
        private System.Windows.Forms.Label lblLD3Title;
        private System.Windows.Forms.Button btDeleteCover;
        private System.Windows.Forms.OpenFileDialog ofdLD3Files;
        private System.Windows.Forms.ColumnHeader clmLD3File;
        private System.Windows.Forms.ColumnHeader clmLD3Title;
        private System.Windows.Forms.ColumnHeader clmLD3Artist;
        private System.Windows.Forms.ColumnHeader clmLD3Album;
        private System.Windows.Forms.Button btLD3Remove;
        private System.Windows.Forms.Label lblLD3Status;
        private System.Windows.Forms.Button btLeaURL;
        private System.Windows.Forms.Button btLeaSettings;
    }
}
