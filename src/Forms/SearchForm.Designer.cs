namespace LessSharp.Forms
{
	partial class SearchForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
			this.lvAlbums = new System.Windows.Forms.ListView();
			this.ilSearchAlbums = new System.Windows.Forms.ImageList(this.components);
			this.pbAlbums = new System.Windows.Forms.ProgressBar();
			this.btClose = new System.Windows.Forms.Button();
			this.lblInfo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lvAlbums
			// 
			this.lvAlbums.LargeImageList = this.ilSearchAlbums;
			this.lvAlbums.Location = new System.Drawing.Point(12, 12);
			this.lvAlbums.Name = "lvAlbums";
			this.lvAlbums.Size = new System.Drawing.Size(501, 144);
			this.lvAlbums.TabIndex = 0;
			this.lvAlbums.UseCompatibleStateImageBehavior = false;
			this.lvAlbums.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvAlbums_ItemDrag);
			// 
			// ilSearchAlbums
			// 
			this.ilSearchAlbums.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSearchAlbums.ImageStream")));
			this.ilSearchAlbums.TransparentColor = System.Drawing.Color.Transparent;
			this.ilSearchAlbums.Images.SetKeyName(0, "pbTrackImage.InitialImage.png");
			// 
			// pbAlbums
			// 
			this.pbAlbums.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pbAlbums.Location = new System.Drawing.Point(12, 167);
			this.pbAlbums.Name = "pbAlbums";
			this.pbAlbums.Size = new System.Drawing.Size(158, 15);
			this.pbAlbums.TabIndex = 1;
			// 
			// btClose
			// 
			this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btClose.Location = new System.Drawing.Point(438, 164);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(75, 23);
			this.btClose.TabIndex = 2;
			this.btClose.Text = "Schließen";
			this.btClose.UseVisualStyleBackColor = true;
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Location = new System.Drawing.Point(186, 168);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(228, 13);
			this.lblInfo.TabIndex = 3;
			this.lblInfo.Text = "Gefundene Alben einfach in die Playlist ziehen!";
			// 
			// SearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(525, 193);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.btClose);
			this.Controls.Add(this.pbAlbums);
			this.Controls.Add(this.lvAlbums);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "SearchForm";
			this.Text = "SearchForm";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SearchForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListView lvAlbums;
		private System.Windows.Forms.ProgressBar pbAlbums;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.ImageList ilSearchAlbums;
	}
}
