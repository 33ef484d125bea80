/*
 * Combines three tools in one window. Lea collects Last.fm albums into a waiting list (Albums,
 * keyed "Artist - Name", with TrackCount as the running total) and pushes their tracks to a chosen
 * playlist on a worker thread. Pico runs PathToID3Processor over a directory in two passes: a scan
 * that fills PathToID3Matches and lvFiles, then a commit of the checked matches. LD3 keeps
 * LD3Files, LD3Filenames and lvLD3Files in step by index and mirrors the file at CurrentLD3 into
 * the text boxes and back. The constructor opens the configuration, Load applies it, and
 * FormClosing saves it along with the patterns; worker threads reach controls only through Invoke
 * or the ThreadSafe helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using LessSharp.Lea;
using LastUtility.LastFmAPI;
using LastUtility.Static;
using LastUtility.Classes;
using LessSharp.Forms;
using LessSharp.LD3;
using Scripe.Tokenize;
using LessSharp.PathToID3;

namespace LessSharp.Forms
{
	public partial class LessSharpForm : System.Windows.Forms.Form
	{
		// Variabeln aus dem Windows Form-Designer
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Load puts this into the window title and the About caption, replacing the designer text.
		/// </summary>
		public static readonly string LessSharpVersion = "1.2.2";
		
		/// <summary>
		/// Shared list read only when the dropped text is exactly "[DragData]"; the drop thread
		/// sets it back to null once it has queued every album.
		/// </summary>
		public static List<Album> DragData = null;
		
        /// <summary>
        /// The constructor copies this into LastAPI.apiKey, and the authentication URL embeds it,
        /// so both must use the same key.
        /// </summary>
        private string APIKey = "YOUR_LASTFM_API_KEY";
        private string APISecret = "YOUR_LASTFM_API_SECRET";

        /// <summary>
        /// Empty means no token has been fetched yet. The browser and URL handlers fetch it once
        /// and reuse it, and btStartLea_Click asks for a session only when it is non-empty.
        /// </summary>
        private string APIToken = "";
        /// <summary>
        /// Kept in step with cbbPlaylists.Items, so btAdd_Click turns the combo box's SelectedIndex
        /// into the playlist ID.
        /// </summary>
        private List<int> PlaylistIDs = new List<int>();

        /// <summary>
        /// Maps "Artist - Name" to Album. The same string is the lvAlbums item's Text and Name,
        /// which lets SelectedItems[0].Text and RemoveByKey find the entry.
        /// </summary>
        private Hashtable Albums = new Hashtable();
        /// <summary>
        /// Receives the tracks of each album opened by double-click; tsiDeleteTrack_Click removes
        /// entries at the track view's selected index.
        /// </summary>
        private List<Track> AlbumTracks = new List<Track>();
        /// <summary>
        /// Key of the album shown in lvAlbumTracks, or empty once btBack_Click closes the track
        /// view.
        /// </summary>
        private string SelectedAlbum = "";

        /// <summary>
        /// Only the first ten failed tracks are spelled out in the final message; any further
        /// failures are counted, and "(...)" is appended.
        /// </summary>
        private readonly int errorsToDisplay = 10;

        /// <summary>
        /// Holds the chosen directory with forward slashes and a trailing slash. Empty means
        /// nothing is chosen, and btCommitChanges_Click then does nothing.
        /// </summary>
        private string PathToID3Path = "";
        private PathToID3.PathToID3 PathToID3Processor = new PathToID3.PathToID3();
        /// <summary>
        /// Match i belongs to lvFiles item i, because items are added in list order; the commit
        /// pass pairs them by that position.
        /// </summary>
        private List<PathToID3.PathToID3Match> PathToID3Matches = new List<PathToID3.PathToID3Match>();
        /// <summary>
        /// False makes btCommitChanges scan the directory; true makes it write the matches to the
        /// files.
        /// </summary>
        private bool PathToID3HasRun = false;

        /// <summary>
        /// Verhindert, dass das Zurücksetzen der Checkbox "Startordner einbeziehen" erneut nachfragt.
        /// </summary>
        private bool IncludeStartDirectoryReverting = false;

        /// <summary>
        /// Sits next to the executable; LoadPatterns reads it in Load and SavePatterns writes it on
        /// closing.
        /// </summary>
        private string PatternFile = System.AppDomain.CurrentDomain.BaseDirectory + "/patterns.txt";
        
		/// <summary>
		/// This list, LD3Filenames and the lvLD3Files items share indexes, so every add and remove
		/// must touch all three at the same position.
		/// </summary>
		private List<LD3.LD3File> LD3Files = new List<LD3.LD3File>();
        /// <summary>
        /// Full paths as passed in, used to skip a file that was already added.
        /// </summary>
        private List<string> LD3Filenames = new List<string>();
        /// <summary>
        /// Index into LD3Files of the file shown in the detail fields, or -1 when none is shown.
        /// </summary>
        private int CurrentLD3 = -1;
        /// <summary>
        /// RefreshLD3 sets this to false while it fills the text boxes, so LD3_TextChanged does not
        /// write those values back into the file.
        /// </summary>
        private bool LD3FieldsUserChanged = true;
		
        /// <summary>
        /// Set around programmatic checking in AddPathToID3MatchToListViewDelegate, so
        /// lvFiles_ItemCheck lets that change through.
        /// </summary>
        private bool lvFilesAutoCheck = false;

        /// <summary>
        /// Gibt Auskunft darüber, ob die LD3-Aktion gerade läuft (Save-Buttons eingeschränkt deaktiviert, farbliche Änderungen etc.)
        /// </summary>
        private bool LD3Running = false;
        
        /// <summary>
        /// Load writes these into the version labels on the About tab.
        /// </summary>
        public static readonly string LeaVersion = "2.0.3";
        public static readonly string PicoVersion = "1.0.1";
        public static readonly string LD3Version = "1.0.2";
        
        /// <summary>
        /// Set by Configuration(); it stays null if the executable's configuration could not be
        /// opened.
        /// </summary>
        public static Configuration LessSharpConfiguration = null;
		
        /// <summary>
        /// Evaluated on every access and returns null when there is no configuration or no usable
        /// "LeSharp" section.
        /// </summary>
        public static LessSharpConfig LSConfigSection
        {
            get
            {
                if(LessSharpConfiguration == null)
                    return null;

                try
                {
                    // Any failure in the lookup or the cast is swallowed, and the getter then
                    // returns null.
                    return (LessSharpConfig)LessSharpConfiguration.Sections["LeSharp"];
                }
            	catch { }
            	
                return null;
            }
        }
        
		/// <summary>
		/// Erstellt das Hauptfenster von LeSharp und ruft deren Konstrutor der Windows Forms Klasse auf.
		/// Wird darüber hinaus die Konfiguration und der Last.FM Client/API gestartet.
		/// </summary>
        public LessSharpForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

            // Key and secret are set before any LastAPI call made by the handlers below.
            LastAPI.apiKey = APIKey;
            LastAPI.apiSecret = APISecret;
            // The processor raises progress events during Start, which runs on the scan thread;
            // the handler therefore writes through ThreadSafe.
            PathToID3Processor.OnProgressChange += new PathToID3.PathToID3ProgressHandler(ShowPathToID3Progress);

            // Mono ordnet versteckte Steuerelemente nicht an, wenn sich die Fenstergröße ändert; die anfangs versteckten folgen daher einem sichtbaren mit denselben Ankern.
            FollowLayout(lvAlbumTracks, lvAlbums);
            // Offsets are captured from the designer positions, so these calls must come after
            // InitializeComponent. btBack is 118 px left of btAdd and the same size, so it keeps
            // that gap; lblProgress sits at offset (-81, 3) and is (78, 9) smaller.
            FollowLayout(btBack, btAdd);
            FollowLayout(lblProgress, btAdd);
            FollowLayout(btDeleteList, btCommitChanges);

            // Must run before Load, which reads LSConfigSection to restore the checkboxes.
            Configuration();
		}
		
		/// <summary>
		/// Öffnet den Browser, damit Lea der Zugriff auf den Last.FM-Account erlaubt werden kann.
		/// </summary>
		void btOpenBrowser_Click(object sender, EventArgs e) {
			// Fetching the token and starting the browser happen on a worker thread, so the window
			// stays responsive; errors are shown from that thread.
			new Thread(new ThreadStart(delegate {
				try {
					// The token is fetched only once and then reused for later clicks and for
					// btLeaURL_Click.
					if(APIToken == "")
						APIToken = LastAPI.AuthGetToken();
					// With no BrowserPath configured, LastAPI opens the browser itself. Otherwise
					// the configured program is started with BrowserParams, where "%url" is
					// replaced by the auth URL built from APIKey and APIToken.
					if(LSConfigSection.BrowserPath == "") {
						LastAPI.BrowserAuthentication();
					} else {
						try {
							string url = "http://www.last.fm/api/auth?api_key=" + APIKey + "&token=" + APIToken;
							Process p = new Process();
							p.StartInfo.FileName = LSConfigSection.BrowserPath;
							p.StartInfo.Arguments = LSConfigSection.BrowserParams.Replace("%url", url);
							p.StartInfo.UseShellExecute = true;
							p.Start();
						} catch(Exception ex) {
							MessageBox.Show("Ein Fehler ist beim Starten des Browsers aufgetreten: " + ex.Message, "Fehler beim Starten des Browsers", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							// Returning here skips clearing LeaSession, so a stored session
							// survives a failed browser start.
							return;
						}
					}
					// Clearing the stored session makes the next btStartLea_Click request a
					// session for the new token instead of loading the old one.
					LSConfigSection.LeaSession = "";
				} catch(Exception ex) {
					MessageBox.Show("Ein Fehler ist beim Öffnen der Anmeldung aufgetreten: " + ex.Message, "Fehler beim Starten des Browsers", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			})).Start();
		}
		
		/// <summary>
		/// Startet Lea: Sitzung laden bzw. anfordern und die Playlists des Benutzers einlesen.
		/// </summary>
		void btStartLea_Click(object sender, EventArgs e) {
			// The group stays disabled after a successful start; every failure path below enables
			// it again.
			gbAuth.Enabled = false;
			Session session = null;
			// A stored session takes precedence over the token. With neither, session stays null
			// and the failure dialog follows.
			if(LSConfigSection.LeaSession != "") {
				LastAPI.CurrentSession = session = Session.LoadFromString(LSConfigSection.LeaSession);
			} else if(APIToken != "") {
				session = LastAPI.AuthGetSession();
			}
			
			if(session == null) {
				if(DialogResult.Yes == MessageBox.Show("Leider konnte Lea nicht gestartet werden, womöglich, weil sie nicht berechtigt ist, auf Ihren Last.FM-Account zuzugreifen.\nSoll nochmals der Browser geöffnet werden, damit Sie Lea die entsprechenden Rechte einräumen können?", "Fehler", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
					// Retrying calls the browser handler directly, and it starts its own worker
					// thread.
					btOpenBrowser_Click(sender, e);
				}
				gbAuth.Enabled = true;
				return;
			}
			// Stored so the next run can load this session without authenticating again.
			LSConfigSection.LeaSession = session.ToString();
			
			Dictionary<int, string> playlists = LastAPI.GetPlaylists();
			// Without a playlist there is no target for btAdd_Click, so the start is aborted and
			// authentication stays available.
			if(playlists.Count == 0) {
				MessageBox.Show("Es wurden keine Playlists gefunden, zu denen Tracks hinzugefügt werden könnten!\nErstellen Sie bitte zuerst eine Playlist auf Last.FM.");
				gbAuth.Enabled = true;
				return;
			}
			foreach(KeyValuePair<int, string> playlist in playlists) {
				cbbPlaylists.Items.Add(playlist.Value);
				PlaylistIDs.Add(playlist.Key);
			}
			gbPlaylist.Enabled = true;
			lvAlbums.Enabled = true;
			// Selecting the first entry guarantees that PlaylistIDs[cbbPlaylists.SelectedIndex] is
			// valid when btAdd is clicked.
			cbbPlaylists.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Zeigt die URL zur Authentifizierung an, falls sich der Browser nicht öffnen lässt.
		/// </summary>
		void btLeaURL_Click(object sender, EventArgs e) {
			if(APIToken == "") {
				APIToken = LastAPI.AuthGetToken();
				if(APIToken == "") {
					MessageBox.Show("Der Zugriff auf das Last.FM-API ist im Moment nicht möglich!", "Token ermitteln", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// Fetches a token first if needed, so the displayed URL always carries one; an empty
			// token after fetching aborts with a warning.
			ShowTextForm.Show("Lea: Authentifizierung", "Wenn der Browser sich nicht öffnen sollte, finden Sie die URL zur Authentifizierung hier.", "http://www.last.fm/api/auth?api_key=" + APIKey + "&token=" + APIToken, 2, this);
		}
		
		/// <summary>
		/// Öffnet die Einstellungen von Lea.
		/// </summary>
		void btLeaSettings_Click(object sender, EventArgs e) {
			// Shown modally, owned by this window.
			new LeaSettingsForm().ShowDialog(this);
		}
		
		/// <summary>
		/// Klick auf "Search"-Button.
		/// Ruft den SearchForm auf und lässt Informationen dieser Klasse überprüfen.
		/// </summary>
		void btSearch_Click(object sender, EventArgs e) {
			// Wird im Textfeld etwas gesucht?
			string query = txtSearch.Text.Trim().ToLower();
			// Trimming and lowercasing make "  Abba " and "abba" the same query; the Visible check
			// avoids calling Show on an instance that is already open.
			if(query != "") {
				// Ist bereits eine Instanz der gewünschten Suche vorhanden?
				SearchForm sform = SearchForm.Create(query);
				if(!sform.Visible)
					sform.Show();
			}
		}
		
		/// <summary>
		/// Überprüft, ob bei einem KeyDown-Event die Enter-Taste gedrückt wurde. Falls dies so ist, wird als Aktion nach Musik gesucht.
		/// </summary>
		void txtSearch_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Return) {
				// SuppressKeyPress keeps the Enter key from reaching the text box after the search
				// has started.
				btSearch_Click(null, new EventArgs());
				e.SuppressKeyPress = true;
			}
		}
		
		/// <summary>
		/// Überprüft bei einem DragEnter-Event die Daten (DragData oder URL).
		/// </summary>
		void lvAlbums_DragEnter(object sender, DragEventArgs e) {
			// Only string data is considered; otherwise the effect stays at its default, and the
			// drop is refused.
			if(!e.Data.GetDataPresent(DataFormats.StringFormat))
				return;
			string dragThis = e.Data.GetData(DataFormats.StringFormat).ToString();
			if(!IsAdding) {
				if(dragThis.StartsWith("http://") || (dragThis == "[DragData]" && DragData != null)) {
					e.Effect = DragDropEffects.Copy;
				}
			}
		}
		
		/// <summary>
		/// Siehe DragEnter Event.
		/// </summary>
		void lvAlbums_DragOver(object sender, DragEventArgs e) {
			if(!e.Data.GetDataPresent(DataFormats.StringFormat))
				return;
			string dragThis = e.Data.GetData(DataFormats.StringFormat).ToString();
			if(!IsAdding) {
				if(dragThis.StartsWith("http://") || (dragThis == "[DragData]" && DragData != null)) {
					e.Effect = DragDropEffects.Copy;
				}
			}
		}
		
		/// <summary>
		/// Aktion bei Drop bzw. DragDrop Event.
		/// Unterscheidung zwischen Last.FM-Albumlink und DragData.
		/// </summary>
		void lvAlbums_DragDrop(object sender, DragEventArgs e) {
			// Kein erneutes Drop zulassen, solange noch Alben hinzugefügt werden ...
			if(IsAdding)
				return;
				
			// The effect is reset before the checks, so a drop that matches neither branch does
			// nothing.
			e.Effect = DragDropEffects.None;
			if(!e.Data.GetDataPresent(DataFormats.StringFormat))
				return;
			
			string dragThis = e.Data.GetData(DataFormats.StringFormat).ToString();
            
			/**********       FROM DRAG-DATA      **********/
			if((dragThis == "[DragData]" && DragData != null)) {
				// Aktion in Hintergrund auslagern
				new Thread(new ThreadStart(delegate {
    				// Albums are added one at a time with a 200 ms pause. Invoke blocks until
    				// AddAlbumToListViewDelegate, which fills the album and loads its image on the
    				// UI thread, has finished.
    				foreach(Album album in DragData) {
						Invoke(new AddAlbumToListView(AddAlbumToListViewDelegate), album);
						Thread.Sleep(200);
					}
					
					// Cleared so a later "[DragData]" drop without fresh data is refused by
					// DragEnter.
					DragData = null;
				})).Start();
			} else

			/********** FROM URL AUF ListView GEZOGEN =) **********/
			if (dragThis.StartsWith("http://")) {
				// The link is resolved on the UI thread; a null result means the link was not
				// recognised, and the drop is ignored.
				Album album = Album.FromURL(dragThis);
				if (album != null) {
					new Thread(new ThreadStart(delegate {
						Invoke(new AddAlbumToListView(AddAlbumToListViewDelegate), album);
	                    DragData = null;
					})).Start();
				}
			}
		}
		
		/// <summary>
		/// Methode, um Alben aus verschiedenen Threads zur View hinzuzufügen.
		/// Der Threadwechsel wird mit Invoke abgefangen.
		/// </summary>
		void AddAlbumToListViewDelegate(Album a) {
			if(a == null) return;
			// Example: artist "Air" and album "Moon Safari" give the key "Air - Moon Safari",
			// which also becomes the list item's text and name.
			string albumKey = a.Artist + " - " + a.Name;
			// For an album already in the list, its old track count is subtracted before Fill and
			// the new one added afterwards; 10 tracks refilled to 12 raise TrackCount by 2, and no
			// new item appears.
			if(Albums.ContainsKey(albumKey)) {
				// bereits vorhanden
				TrackCount -= ((Album)Albums[albumKey]).Tracks.Count;
				((Album)Albums[albumKey]).Fill();
				TrackCount += ((Album)Albums[albumKey]).Tracks.Count;
			} else {
				a.Fill();
				Albums.Add(albumKey, a);
				TrackCount += a.Tracks.Count;
				ListViewItem item = lvAlbums.Items.Add(albumKey);
				item.Name = albumKey;
				// New images are appended, so their index is Count - 1; index 0 is the placeholder
				// image from the designer list, used when no cover loads.
				Image albumImage = a.LoadImage();
				if(albumImage != null) {
					ilLeaImages.Images.Add(albumImage);
					item.ImageIndex = ilLeaImages.Images.Count - 1;
				} else {
					item.ImageIndex = 0;
				}
				// Enabled as soon as any album is listed; the delete handlers disable it again
				// when TrackCount reaches zero.
				btAdd.Enabled = true;
			}
		}
		
		/// <summary>
		/// Event für Doppelklick, sobald ein Album in lvAlbums angeklickt wird (Album genauer anschauen.)
		/// </summary>
		private void lvAlbums_DoubleClick(object sender, EventArgs e) {
			// Ignored while tracks are being added, since btAdd_Click is then removing albums on
			// its thread.
			if(lvAlbums.Items.Count == 0 || IsAdding) return;
			if(lvAlbums.SelectedIndices.Count > 0) {
				string albumKey = lvAlbums.SelectedItems[0].Text;
				Album a = (Album)Albums[albumKey];
				
				// The track view sits on top of lvAlbums at the same position, and btBack hides it
				// again.
				lvAlbumTracks.Visible = btBack.Visible = true;
				lvAlbumTracks.Items.Clear();
				foreach(Track t in a.Tracks) {
					AlbumTracks.Add(t);
					ListViewItem item = lvAlbumTracks.Items.Add(t.Title);
					if(t.Streamable) {
						// Bold marks streamable tracks, which is what cbOnlyStreamable keeps.
						item.Font = new Font(item.Font, FontStyle.Bold);
					}
				}
				SelectedAlbum = albumKey;
			}
		}

		/// <summary>
		/// Zurück zur Last.FM-Albumansicht.
		/// </summary>
		private void btBack_Click(object sender, EventArgs e) {
			lvAlbumTracks.Visible = btBack.Visible = false;
			SelectedAlbum = "";
		}
		
		/// <summary>
		/// Eventhandler für das Kurzmenü für einzelne Tracks der Alben.
		/// </summary>
		void cmTrackList_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			// Cancelling with no selection lets the delete handler rely on SelectedIndices[0]
			// existing.
			if (lvAlbumTracks.SelectedIndices.Count == 0 || IsAdding) e.Cancel = true;
		}

		/// <summary>
		/// Eventhandler für das Kurzmenü für gesamte Alben.
		/// </summary>
		void cmAlbums_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			// Same guard for albums, so tsiDeleteAlbum_Click can read SelectedItems[0].
			if (lvAlbums.SelectedIndices.Count == 0|| IsAdding) e.Cancel = true;
		}
		
		/// <summary>
		/// Löschen eines Albums über das Kurzmenü.
		/// </summary>
		void tsiDeleteAlbum_Click(object sender, EventArgs e) {
			// The item text equals the Albums key, so it finds the album whose tracks are
			// subtracted.
			string albumKey = lvAlbums.SelectedItems[0].Text;
			TrackCount -= ((Album)Albums[albumKey]).Tracks.Count;
			// With no tracks left, adding is disabled.
			if(TrackCount == 0) btAdd.Enabled = false;
			lvAlbums.SelectedItems[0].Remove();
			Albums.Remove(albumKey);
		}
		
		/// <summary>
		/// Löschen eines einzelnen Tracks über das Kurzmenü.
		/// </summary>
		void tsiDeleteTrack_Click(object sender, EventArgs e) {
			// List row i is Tracks[i] of the album, because lvAlbums_DoubleClick filled the rows
			// in that order; removing at the same index keeps them aligned.
			int index = lvAlbumTracks.SelectedIndices[0];
			lvAlbumTracks.SelectedItems[0].Remove();
			
			Album a = (Album)Albums[SelectedAlbum];
			a.Tracks.RemoveAt(index);
			AlbumTracks.RemoveAt(index);
			// One track leaves the waiting list, so the total drops by one.
			TrackCount--;
			if(TrackCount == 0) btAdd.Enabled = false;
		}
		
		/// <summary>
		/// Anzahl der Tracks aller Alben in der Warteliste.
		/// </summary>
		private int TrackCount;
		
		/// <summary>
		/// private Variable, die angibt, ob das Hinzufügen der Tracks zur Last.FM-Playlist gerade läuft.
		/// </summary>
		private bool IsAdding = false;
		
		/// <summary>
		/// Anzahl der beim Hinzufügen aufgetretenen Fehler.
		/// </summary>
		private int errorCount;
		
		/// <summary>
		/// Event bei Klick auf "Hinzufügen".
		/// </summary>
		private void btAdd_Click(object sender, EventArgs e) {
			// IsAdding blocks drops, double-clicks and context menus until the final Invoke resets
			// it.
			IsAdding = true;
			lvAlbumTracks.Visible = btBack.Visible = btAdd.Enabled = false;
			lblProgress.Visible = true;
			string errors = "";
			errorCount = 0;
			// The playlist ID is read on the UI thread before the worker starts.
			int plid = PlaylistIDs[cbbPlaylists.SelectedIndex];
			new Thread(new ThreadStart(delegate {
				List<string> fullAlbums = new List<string>();
				int track = 1;
                // maxTrack fixes the denominator for the percentage, and track also counts skipped
                // tracks, so progress reaches 100; with 20 tracks, the 5th shows 5*100/20 = 25%.
                int maxTrack = TrackCount;
				foreach(DictionaryEntry entry in Albums) {
					Album album = (Album)entry.Value;
                    List<Track> doneTracks = new List<Track>();
					foreach(Track t in album.Tracks) {
                        // Skipped non-streamable tracks count as done, so an album can still be
                        // treated as fully added.
                        if(cbOnlyStreamable.Checked && !t.Streamable) {
                            doneTracks.Add(t);
                            track++;
						} else {
							// The API call runs on the UI thread through Invoke; an empty string
							// back means success.
							string error = (string) Invoke(new AddTrackToPlaylist(AddTrackToPlaylistDelegate), plid, t.Artist, t.Title, (track++)*100/maxTrack);
							if (error != "") {
								// Post-increment records the failures while the count is still
								// below errorsToDisplay, so exactly the first ten are listed.
								if(errorCount++ < errorsToDisplay) {
									errors += "    [" + t.Artist + " - " + t.Title + "]\n    " + error + "\n";
								}
							} else {
	                            // keine Fehler aufgetreten bei der Übertragung von t (Artist - Title)
								doneTracks.Add(t);
							}
						}
						// 100 ms pause between tracks, skipped ones included.
						Thread.Sleep(100);
					}
					
					// A fully done album is queued for removal and its tracks leave TrackCount.
					// Otherwise only the done tracks are removed, so clicking again retries just
					// the failed ones.
					if(doneTracks.Count == album.Tracks.Count) {
						fullAlbums.Add(entry.Key.ToString());
						TrackCount -= album.Tracks.Count;
					} else {
                        // mindestens ein Titel wurde nicht übertragen. Die erledigten Titel werden aus dem Album entfernt.
						foreach(LessSharp.Lea.Track t in doneTracks) {
							album.Tracks.Remove(t);
                            TrackCount--;
						}
					}
				}
				
				// Alle Alben auswählen, die erfolgreich komplett hinzugefügt wurden und aus Warteliste entfernen.
				if(fullAlbums.Count == Albums.Count) {
					Albums.Clear();
					Invoke(new MethodInvoker(delegate {
						lvAlbums.Items.Clear();
					}));
				} else {
					// Each fully added album is removed by key from the table and from the list
					// view, whose item Name is that key.
					foreach(string alb in fullAlbums) {
						Albums.Remove(alb);
						Invoke(new MethodInvoker(delegate {
							lvAlbums.Items.RemoveByKey(alb);
						}));
					}
				}
				
				// fertig anzeigen, dass das Hinzufügen abgeschlossen ist.
				Invoke(new MethodInvoker(delegate {
					// Runs on the UI thread after all albums, then restores the progress label,
					// the Add button and IsAdding.
					if(errorCount == 0) {
	                    MessageBox.Show("Das Hinzufügen war erfolgreich!", "Fertig", MessageBoxButtons.OK, MessageBoxIcon.Information);
					} else {
        	            MessageBox.Show("Beim Hinzufügen sind " + errorCount + " Fehler aufgetreten:\n"
							+ errors + (errorCount > errorsToDisplay ? "(...)" : ""), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
                    lblProgress.Visible = false;
                    btAdd.Enabled = true;
                    IsAdding = false;
				}));
			})).Start();
		}
		
		/// <summary>
		/// Methode, die in einem Thread aufgerufen wird. Die Hauptklasse fängt mit Delegate und Invoke die Threads ab.
		/// </summary>
		private string AddTrackToPlaylistDelegate(int id, string artist, string title, int progress) {
			// The outcome is read from LastAPI.ErrorCode after the call; a non-zero code becomes
			// "message (Code n)".
			LastAPI.PlaylistAddTrack(id, artist, title);
			// Updating the label here is possible because this method runs through Invoke on the
			// UI thread.
			lblProgress.Text = progress + "%";
            if (LastAPI.ErrorCode != 0)
            	return LastAPI.ErrorMessage + " (Code " + LastAPI.ErrorCode + ")";
            else
				return "";
		}
		
		/// <summary>
		/// Lade PathToID3-Pattern Datei, falls die Datei nicht vorhanden ist, wird eine neue Datei erstellt.
		/// Beim Laden wird die ListView aktualisiert, um auf die bereits vorhandenen Dateien zugreifen zu können.
		/// </summary>
		private void LoadPatterns() {
			// lvPatterns is filled in tokenizer order, so list index i is tokenizer pattern i; the
			// move and delete handlers rely on this.
			PathToID3Processor.LoadPatternFile(PatternFile);
			foreach(string p in PathToID3Processor.ptTokenizer.PatternStrings) {
				lvPatterns.Items.Add(p);
			}
		}
		
		/// <summary>
		/// Speichere die Patterns
		/// </summary>
		private void SavePatterns() {
			// Writes the tokenizer's current patterns, including additions, moves and deletions
			// made in the UI.
			PathToID3Processor.SavePatternFile(PatternFile);
		}

		/// <summary>
		/// Für die Threads: Delegate fängt Aufgaben ab und realisiert diese.
		/// </summary>
		private void AddPathToID3MatchToListViewDelegate(PathToID3.PathToID3Match match) {
			ListViewItem item = lvFiles.Items.Add(new FileInfo(match.File).Name);
            // The flag lets lvFiles_ItemCheck accept this programmatic check; every found file
            // starts checked.
            lvFilesAutoCheck = true;
			item.Checked = true;
            lvFilesAutoCheck = false;
			// Subitems follow the column order file, title, artist, album, position, genre,
			// conflict; lvFiles_DoubleClick rewrites indexes 1 to 5 by that order.
			item.SubItems.Add(match.Title);
			item.SubItems.Add(match.Artist);
			item.SubItems.Add(match.Album);
			// A track number of zero or less is shown as "-".
			if(match.TrackNumber > 0)
				item.SubItems.Add(match.TrackNumber.ToString());
			else
				item.SubItems.Add("-");
            item.SubItems.Add(match.Genre);
			// Conflicting matches get "ja" and dark red text so they stand out before committing.
			if(match.HasConflict) {
				item.SubItems.Add("ja");
				item.ForeColor = System.Drawing.Color.DarkRed;
			} else {
				item.SubItems.Add("nein");
			}
		}
		
		/// <summary>
		/// Zeigt den Fortschritt von Path to ID3 an (Anzahl und aktuelle Datei).
		/// </summary>
		private void ShowPathToID3Progress(int numberOfFiles, string CurrentFile) {
            // Called from the scan and commit threads, hence the ThreadSafe write.
            ThreadSafe.Text(lblPathToID3Progress, "Datei #" + numberOfFiles + ": " + CurrentFile);
		}
		
		/// <summary>
		/// Setzt den Path for ID3 - Speicherort.
		/// </summary>
		void btBrowse_Click(object sender, EventArgs e) {
			if(DialogResult.OK == fbdPathToID3Directory.ShowDialog()) {
				// A new directory first resets the list and clears the cached info forms, so stale
				// matches are never committed.
				btDeleteList_Click(sender, e);
				PathToID3InfoForm.InfoForms.Clear();
				// Example: "C:\Music" becomes "C:/Music/".
				string dir = fbdPathToID3Directory.SelectedPath.Replace("\\", "/");
				if (!dir.EndsWith("/"))
					dir += "/";
				txtDirectory.Text = PathToID3Path = dir;
				btCommitChanges.Enabled = true;
			}
		}
		
		/// <summary>
		/// Entfernt alle eingetragenen "gefundene" Elemente, setzt die Listen- und Textelemente zurück.
		/// </summary>
		void btDeleteList_Click(object sender, EventArgs e) {
			// Returns the tab to its scan state: no directory, no matches, and the button text and
			// enabled state of a fresh start.
			PathToID3Matches.Clear();
			PathToID3Path = "";
			lvFiles.Items.Clear();
			btDeleteList.Visible = false;
			btCommitChanges.Text = "Path to ID3 starten";
			btCommitChanges.Enabled = false;
			txtDirectory.Text = "";
			PathToID3HasRun = false;
		}
		
		/// <summary>
		/// Auswahl des zu durchsuchenden Verzeichnisses. Ansicht der gefundenen Dateien.
		/// </summary>
		void btCommitChanges_Click(object sender, EventArgs e) {
			// Without a directory there is nothing to scan or commit.
			if(PathToID3Path == "") return;
			if(!PathToID3HasRun) {
				// Scan pass on a worker thread; directory, patterns and button stay disabled until
				// the list is built.
				new Thread(new ThreadStart(delegate {
					ThreadSafe.Enable(btCommitChanges, false);
					ThreadSafe.Enable(gbDirectory, false);
					ThreadSafe.Enable(gbPatterns, false);
					
					// Suche ausführen
					PathToID3Matches = PathToID3Processor.Start(PathToID3Path, !cbIncludeStartDirectory.Checked);

                    // für jeden gefundenen Eintrag ein Item in ListView erstellen					
                    ThreadSafe.Text(lblPathToID3Progress, "Liste erstellen...");
					// BeginUpdate suspends redrawing while one item per match is added through
					// Invoke.
					ThreadSafe.BeginUpdate(lvFiles);
					foreach(var match in PathToID3Matches) {
						Invoke(new AddPathToID3MatchToListView(AddPathToID3MatchToListViewDelegate), match);
					}
					ThreadSafe.EndUpdate(lvFiles);
					// From now on the same button commits instead of scanning.
					PathToID3HasRun = true;
					ThreadSafe.Visible(btDeleteList, true);
					ThreadSafe.Text(btCommitChanges, "Änderungen durchführen");
					ThreadSafe.Text(lblPathToID3Progress, PathToID3Matches.Count + " Elemente gefunden");
					
					ThreadSafe.Enable(btCommitChanges, true);
					ThreadSafe.Enable(gbDirectory, true);
					ThreadSafe.Enable(gbPatterns, true);
				})).Start();
			} else {
				// Commit pass, run only after the user confirms the irreversible write.
				if(DialogResult.Yes == MessageBox.Show("Diese Änderungen können nicht rückgängig gemacht werden! Klicken Sie nur auf \"Ja\" wenn Sie sich sicher sind, dass alle hier angezeigten Daten korrekt sind! (v.a. bei den hervorgehobenen Konflikten!)\nWollen Sie fortfahren?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
					new Thread(new ThreadStart(delegate {
						ThreadSafe.Enable(btCommitChanges, false);
						ThreadSafe.Enable(gbDirectory, false);
						ThreadSafe.Enable(gbPatterns, false);
						ThreadSafe.Visible(btDeleteList, false);
						
						int numberOfFiles = 0;

						// Alle Dateien speichern
						int i = 0;
						foreach(var match in PathToID3Matches) {
							// Match i is committed only if row i is checked; numberOfFiles counts
							// only committed files for the progress text.
							if(ThreadSafe.Checked(lvFiles, i++)) {
								match.CommitChanges();
								Invoke(new PathToID3ProgressHandler(ShowPathToID3Progress), ++numberOfFiles, new FileInfo(match.File).Name);
							}
						}
						
						ThreadSafe.Text(lblPathToID3Progress, "Änderungen durchgeführt!");		

						ThreadSafe.Enable(gbDirectory, true);
                    	ThreadSafe.Enable(gbPatterns, true);
                    	
                    	// Liste löschen und Eingaben zurücksetzen
                    	Invoke(new MethodInvoker(delegate {
                    		// The reset runs through Invoke because it touches controls directly.
                    		btDeleteList_Click(sender, e);
                    	}));
					})).Start();
				}
			}
		}

        /// <summary>
        /// Einzelinfos der .mp3-Datei ansehen bzw. anpassen.
        /// </summary>
        private void lvFiles_DoubleClick(object sender, EventArgs e) {
			// Nothing to open without a selected row.
			if(lvFiles.Items.Count == 0 || lvFiles.SelectedIndices.Count == 0) return;
			int index = lvFiles.SelectedIndices[0];
			PathToID3.PathToID3Match match = PathToID3Matches[index];
			ListViewItem item = lvFiles.SelectedItems[0];
			// Shown modally; afterwards the row is refreshed from the match, because the dialog
			// may have edited it.
			PathToID3InfoForm f = PathToID3InfoForm.Create(match);
			f.ShowDialog(this);
			item.SubItems[1].Text = match.Title;
			item.SubItems[2].Text = match.Artist;
			item.SubItems[3].Text = match.Album;
			if(match.TrackNumber > 0)
				item.SubItems[4].Text = match.TrackNumber.ToString();
			else
				item.SubItems[4].Text = "-";
            item.SubItems[5].Text = match.Genre;
		}
		
		/// <summary>
		/// Das Verzeichnis ändert sich.
		/// </summary>
		void cbIncludeStartDirectory_CheckedChanged(object sender, EventArgs e) {
			// Guard against re-entry: the revert below changes Checked, which fires this handler
			// again.
			if(IncludeStartDirectoryReverting)
				return;
			// Überprüfen, ob bereits gesucht wurde
			if(PathToID3HasRun) {
				// After a scan, a changed setting either clears the results and scans again or is
				// reverted, so the list never mixes both settings.
				if(DialogResult.Yes == MessageBox.Show("Wollen Sie Path to ID3 erneut laufen lassen?", "Neu laden", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
					// Liste löschen und Eingaben zurücksetzen
					PathToID3Matches.Clear();
					lvFiles.Items.Clear();
					btDeleteList.Visible = false;
					btCommitChanges.Text = "Path to ID3 starten";
					btCommitChanges.Enabled = false;
					PathToID3HasRun = false;
					// PathToID3Path is kept and PathToID3HasRun is false, so this call starts a
					// fresh scan.
					btCommitChanges_Click(sender, e);
				} else {
					// Änderung wird rückgängig gemacht, um ungewollte Suche mit falscher Einstellung zu verhindern
					IncludeStartDirectoryReverting = true;
					// The nested event returns early at the guard; this call then stores the
					// reverted value below.
					cbIncludeStartDirectory.Checked = !cbIncludeStartDirectory.Checked;
					IncludeStartDirectoryReverting = false;
				}
			}
			// Every accepted state is persisted to the configuration section.
			LSConfigSection.PicoIncludeStartDirectory = cbIncludeStartDirectory.Checked;
		}
		
		/// <summary>
		/// Fügt einem Pattern zur Suche hinzu.
		/// </summary>
		void btAddPattern_Click(object sender, EventArgs e) {
			// Patterns are trimmed and lowercased; empty input is ignored.
			string p = txtPattern.Text.Trim().ToLower();
            if (p == "") {
                return;
            }
			
			try {	// das eigene Pattern wird überprüft und danach in die Patternliste anfügt.
				// BuildPattern throws on an invalid or conflicting pattern, and its message is
				// shown as a conflict. The tokenizer gets the pattern before the list view, so
				// both stay aligned.
				Pattern pat = PathToID3Processor.ptCreator.BuildPattern("noname", p);
				PathToID3Processor.ptTokenizer.AddPattern(pat);
				lvPatterns.Items.Add(p);
				txtPattern.Text = "";
			} catch(Exception ex) {
				MessageBox.Show(ex.Message, "Konflikt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

        /// <summary>
        /// Überprüfe ob der Pfad angepasst werden darf. (Doppelklick darf nicht auf Haken sein.)
        /// </summary>
        private void lvFiles_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Programmatic checks always pass.
            if (lvFilesAutoCheck)
                return;

            // MousePosition returns absolute position of mouse cursor
            Point mousePos = Control.MousePosition;
            // Check to see if the mouse cursor is over the checkbox
            // It would be more appropriate to use SmallImageList height and width
            if (lvFiles.PointToClient(mousePos).X > 15)
            {
                // A click more than 15 px right of the list's left edge keeps the old state, so
                // double-clicking a row to edit it does not toggle its checkbox.
                e.NewValue = e.CurrentValue;
            }
        }
		
		/// <summary>
		/// Eventhandler für das Kurzmenü für einzelne Suchmuster.
		/// </summary>
		void cmPatterns_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			// Without a selection the menu does not open, so the item handlers can use
			// SelectedIndices[0].
			if(lvPatterns.SelectedIndices.Count == 0) {
				e.Cancel = true;
				return;
			}
			int index = lvPatterns.SelectedIndices[0];
			// Up is allowed unless the pattern is first, down unless it is last; with three
			// patterns, index 2 disables down.
			tsiMovePatternUp.Enabled = (index > 0);
			tsiMovePatternDown.Enabled = (index < PathToID3Processor.ptTokenizer.PatternCount - 1);
		}
		
		/// <summary>
		/// Bewegt das Pattern im Patternkurzmenü nach oben.
		/// </summary>
		void tsiMovePatternUp_Click(object sender, EventArgs e) {
			int index = lvPatterns.SelectedIndices[0];
			ListViewItem item = lvPatterns.SelectedItems[0];
			// The tokenizer moves first, then the list item moves the same way, keeping both
			// orders equal; re-selecting the item lets repeated moves continue.
			PathToID3Processor.ptTokenizer.MovePattern(index, index - 1);
			lvPatterns.Items.RemoveAt(index);
			lvPatterns.Items.Insert(index-1, item).Selected = true;
		}
		
		/// <summary>
		/// Bewegt das Pattern im Patternkurzmenü nach unten.
		/// </summary>
		void tsiMovePatternDown_Click(object sender, EventArgs e) {
			int index = lvPatterns.SelectedIndices[0];
			ListViewItem item = lvPatterns.SelectedItems[0];
			PathToID3Processor.ptTokenizer.MovePattern(index, index + 1);
			lvPatterns.Items.RemoveAt(index);
			lvPatterns.Items.Insert(index+1, item).Selected = true;
		}
		
		/// <summary>
		/// Löscht das Pattern im Patternkurzmenü aus der Liste bzw. Tokenizer.
		/// </summary>
		void tsiDeletePattern_Click(object sender, EventArgs e) {
			int index = lvPatterns.SelectedIndices[0];
			// Removed at the same index from tokenizer and list, preserving the alignment.
			PathToID3Processor.ptTokenizer.RemovePattern(index);
			lvPatterns.Items.RemoveAt(index);
		}
		
		/// <summary>
		/// Überprüft auf dem KeyDown-Event, ob CTRL-Up oder CTRL-Down gedrückt werden. Danach wird das Pattern bewegt.
		/// </summary>
		void lvPatterns_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(lvPatterns.SelectedIndices.Count == 0) return;
			if(e.Control) {
				int index = lvPatterns.SelectedIndices[0];
				// Ctrl+Up and Ctrl+Down use the same bounds as the context menu; SuppressKeyPress
				// stops the list view from also moving the selection.
				if(e.KeyCode == Keys.Up && index > 0) {
					tsiMovePatternUp_Click(sender, e);
				} else if(e.KeyCode == Keys.Down && index < PathToID3Processor.ptTokenizer.PatternCount - 1) {
					tsiMovePatternDown_Click(sender, e);
				}
				e.SuppressKeyPress = true;
			}
		}

        /// <summary>
        /// Fügt eine Datei zu den Last.FM-ID3 Tags hinzu.
        /// </summary>
        /// <param name="f">Dateiname</param>
		void AddLD3File(string f) {
			// The extension is checked on the lowercased name; other files are ignored without
			// notice.
			string lower = f.ToLower();
			if(!lower.EndsWith(".mp3") && !lower.EndsWith(".mp4") && !lower.EndsWith("m4a") && !lower.EndsWith("m4p"))
				return;
			// A path already added is skipped, so dropping the same folder twice adds nothing.
			if(LD3Filenames.Contains(f))
				return;
			// Appended to LD3Files, LD3Filenames and the list view together, keeping all three at
			// the same index.
			LD3File n = new LD3File(f);
			LD3Files.Add(n);
			LD3Filenames.Add(f);
			ListViewItem liv = lvLD3Files.Items.Add(n.File.Name);
            liv.SubItems.Add(n.Title);
            liv.SubItems.Add(n.Artist);
            liv.SubItems.Add(n.Album);
		}
		
		/// <summary>
		/// Fügt Dateien zu den Last.FM-ID3 Tags hinzu. Es werden nur Musikdateien (.mp3, .mp4, .m4a, .m4p) beachtet.
		/// Übergabe des Pfades an die Hauptfunktion.
		/// </summary>
        /// <param name="files">Liste der Dateien</param>
		void AddLD3Files(string[] files) {
			// Remembers the old count so the first newly added file can be selected; with 3 files
			// and 2 added, item 3 gets selected, and SelectedIndexChanged shows it.
			int oldFiles = LD3Files.Count;
			foreach(string s in files) {
				if(File.Exists(s)) {
					AddLD3File(s);
				} else if(Directory.Exists(s)) {
					// A dropped or chosen directory is added recursively.
					AddLD3Files(new DirectoryInfo(s));
				}
			}
			if(oldFiles < LD3Files.Count) {
				lvLD3Files.SelectedIndices.Clear();
				lvLD3Files.Items[oldFiles].Selected = true;
			}
			// Bulk retrieve and save become available once any file is listed.
			if(LD3Files.Count > 0) {
				btSaveAll.Enabled = btLD3All.Enabled = true;
			}
		}
		
		/// <summary>
		/// Fügt Dateien aus einem Verzeichnis zu den Last.FM-ID3 Tags hinzu. Wird rekursiv aufgerufen.
		/// </summary>
        /// <param name="d">Pfad der Dateien</param>
		void AddLD3Files(DirectoryInfo d) {
			
			// Files of the directory come first, then each subdirectory, depth first; the
			// extension filter in AddLD3File decides what is kept.
			FileInfo[] files = d.GetFiles();
			foreach(FileInfo s in files) {
				AddLD3File(s.FullName);
			}

			DirectoryInfo[] dirs = d.GetDirectories();
            foreach(DirectoryInfo d2 in dirs) {
				AddLD3Files(d2);
			}
		}

		/// <summary>
		/// Neue Datei hinzufügen (ofdLD3Files).
		/// </summary>
		void btLD3Add_Click(object sender, EventArgs e) {
			// The dialog allows several music files at once and hands them to the same path as a
			// drop.
			if(ofdLD3Files.ShowDialog() == DialogResult.OK)
				AddLD3Files(ofdLD3Files.FileNames);
		}

		/// <summary>
        /// Überprüfen, ob eine Datei ausgewählt wurde und danach formatieren und Daten aktualisieren.
		/// </summary>
		void lvLD3Files_SelectedIndexChanged(object sender, EventArgs e) {
			// Remove works with any selection, but the detail fields follow only a single
			// selection; with several selected, CurrentLD3 keeps its old value.
			btLD3Remove.Enabled = lvLD3Files.SelectedIndices.Count > 0;
			if(lvLD3Files.SelectedIndices.Count != 1)
				return;
			CurrentLD3 = lvLD3Files.SelectedIndices[0];
			RefreshLD3();
		}
		
		/// <summary>
		/// Da es verschiedene Dinge gibt, die überprüft und verändert werden müssen bei der LD3 Prozedur, wurde auf eine Funktion zugegriffen,
		/// die einzelne Schritte durchführt, siehe LD3. Diese ist dann verantwortlich, wenn Dinge angepasst werden müssen.
		/// 
		/// Es gibt verschiedene Färbungen.
		/// </summary>
		private void RefreshLD3() {
			// Nothing to show without a current file.
			if(CurrentLD3 < 0) return;
			LD3File f = LD3Files[CurrentLD3];
            // Blocks LD3_TextChanged while the fields are filled from the file.
            LD3FieldsUserChanged = false;
			ThreadSafe.Text(txtLD3Title, f.Title);
			ThreadSafe.Text(txtLD3Artist, f.Artist);
			ThreadSafe.Text(txtLD3Album, f.Album);
			ThreadSafe.Text(txtLD3Genre, f.Genre);
			// Track number and year of zero are shown as empty fields.
			ThreadSafe.Text(txtLD3Pos, f.TrackNumber > 0 ? f.TrackNumber.ToString() : "");
			ThreadSafe.Text(txtLD3Year, f.Year > 0 ? f.Year.ToString() : "");
			// Colours are updated while the flag is still false, before edits are accepted again.
			LD3ChangedColors();
			LD3FieldsUserChanged = true;
			ThreadSafe.Picture(pbLD3Cover, f.Cover);

            // Features:
			ThreadSafe.Enable(btDeleteCover, (f.Cover != null));
			ThreadSafe.Enable(btLD3, true);
			// Save is enabled only while the file has unsaved changes.
			ThreadSafe.Enable(btSave, !f.Saved);
		}

        /// <summary>
        /// Überprüfung auf veränderte Daten und des aktuellen Files.
        /// </summary>
		private void LD3ChangedColors() {
			// During a bulk run the colours are left unchanged.
			if (LD3Running) return;
			// With no current file, every field goes back to white.
			if(CurrentLD3 < 0) {
				txtLD3Title.BackColor = txtLD3Artist.BackColor = txtLD3Album.BackColor
					= txtLD3Genre.BackColor = txtLD3Pos.BackColor = txtLD3Year.BackColor
                    = System.Drawing.Color.White;
				return;
			}
			LD3File f = LD3Files[CurrentLD3];
			// Fields that HasChanged reports for the current file turn light steel blue.
			txtLD3Title.BackColor = f.HasChanged(LD3File.LD3Fields.Title) ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.White;
			txtLD3Artist.BackColor = f.HasChanged(LD3File.LD3Fields.Artist) ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.White;
			txtLD3Album.BackColor = f.HasChanged(LD3File.LD3Fields.Album) ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.White;
			txtLD3Genre.BackColor = f.HasChanged(LD3File.LD3Fields.Genre) ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.White;
			txtLD3Pos.BackColor = f.HasChanged(LD3File.LD3Fields.TrackNumber) ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.White;
			txtLD3Year.BackColor = f.HasChanged(LD3File.LD3Fields.Year) ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.White;
		}
		
		/// <summary>
		/// Aktualisiert die Einträge der Dateiliste (Titel, Interpret, Album, Speicherstatus).
		/// </summary>
		void RefreshLD3List() {
			// Rows are matched to LD3Files by position; unsaved files are shown orange, saved ones
			// black.
			int i = 0;
			foreach(LD3File f in LD3Files) {
				ListViewItem li = lvLD3Files.Items[i++];
				li.SubItems[1].Text = f.Title;
				li.SubItems[2].Text = f.Artist;
				li.SubItems[3].Text = f.Album;
				li.ForeColor = f.Saved ? System.Drawing.Color.Black : System.Drawing.Color.Orange;
			}
		}

        /// <summary>
        /// Entfernt die ausgewählten Dateien aus der Liste.
        /// </summary>
		void btLD3Remove_Click(object sender, EventArgs e) {
			// No removal while a bulk run is iterating LD3Files.
			if(lvLD3Files.SelectedIndices.Count == 0 || LD3Running) return;
			bool unsaved = false;
			List<int> removeThese = new List<int>();
			// Selected indexes are collected first, and a single confirmation covers every unsaved
			// file among them.
			foreach(int i in lvLD3Files.SelectedIndices) {
				removeThese.Add(i);
				if(!LD3Files[i].Saved)
					unsaved = true;
			}
			if(unsaved)
				if(DialogResult.No == MessageBox.Show("Mindestens eine Datei ihrer Auswahl wurde noch nicht gespeichert! Fortfahren?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
					return;
			// Removing from the highest index down keeps the lower pending indexes valid.
			removeThese.Sort();
			removeThese.Reverse();
			// curDiff becomes the new index of the first file after the last removed one. Removing
			// 2 and 5 from 8 files: -2 + 5 + 1 = 4, the former index 6.
			int curDiff = -removeThese.Count;
			foreach(int i in removeThese) {
				if(curDiff < 0)
					curDiff += i + 1;
				lvLD3Files.Items.RemoveAt(i);
				LD3Filenames.RemoveAt(i);
				LD3Files.RemoveAt(i);
				// If the shown file was removed, the fields, cover and buttons are cleared.
				if(i == CurrentLD3) {	// aktuelle Datei wurde gelöscht
					CurrentLD3 = -1;
					txtLD3Title.Text = txtLD3Artist.Text = txtLD3Album.Text
						= txtLD3Genre.Text = txtLD3Pos.Text = txtLD3Year.Text
						= "";
					pbLD3Cover.Image = null;
					btLD3.Enabled = btSave.Enabled = btDeleteCover.Enabled = false;
					LD3ChangedColors();
				}
			}
			if(LD3Files.Count == 0) {
				btSaveAll.Enabled = btLD3All.Enabled = false;
			} else {
				// When the removed files were at the end, curDiff equals Count and nothing is
				// selected.
				if(curDiff < LD3Files.Count) {
					lvLD3Files.Focus();
					lvLD3Files.Items[curDiff].Selected = true;
				}
				RefreshLD3();
			}
		}

		/// <summary>
		/// Für Die LD3_TextBox-Eingabe muss ständig überprüft werden, ob neue Infos eingegeben worden sind.
		/// Textfelder: Title, Artist, Album, Genre, Pos (Trackposition), Year
		/// Überprüfung ob Zahlenwerte korrekt konvertiert werden und der NAme dann den LD3 Felder zugeordnet wird.
		/// </summary>
		void LD3_TextChanged(object sender, EventArgs e) {
			// Ignored with no current file, while RefreshLD3 fills the fields, or during a bulk
			// run.
			if(CurrentLD3 < 0 || !LD3FieldsUserChanged || LD3Running) return;
			LD3File f = LD3Files[CurrentLD3];
			f.Title = txtLD3Title.Text;
			f.Artist = txtLD3Artist.Text;
			f.Album = txtLD3Album.Text;
			f.Genre = txtLD3Genre.Text;
			// Text that is not a number stores 0, which RefreshLD3 shows as an empty field; "7a"
			// and "" both give 0.
			try { f.TrackNumber = Convert.ToInt32(txtLD3Pos.Text); } catch { f.TrackNumber = 0; }
			try { f.Year = Convert.ToInt32(txtLD3Year.Text); } catch { f.Year = 0; }
			// Save and the list colour follow the file's Saved state after the edit.
			btSave.Enabled = !f.Saved;
			LD3ChangedColors();
			RefreshLD3List();
		}

		/// <summary>
		/// Entfernt das Cover der aktuellen Datei.
		/// </summary>
		private void btDeleteCover_Click(object sender, EventArgs e) {
			if(CurrentLD3 < 0 || LD3Running) return;
			LD3File f = LD3Files[CurrentLD3];
			// Only the cover held by the file object is cleared; Save then follows the file's
			// Saved state.
			f.Cover = null;
			pbLD3Cover.Image = null;
			btSave.Enabled = !f.Saved;
			RefreshLD3List();
		}

        /// <summary>
        /// Speichert die Änderungen ab, speziell bzgl. der nachträglichen Änderung der Tags und deren Werte.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e) {
			if(CurrentLD3 < 0) return;
			LD3File f = LD3Files[CurrentLD3];
			lblLD3Status.Text = "Speichere " + f.File.Name + "...";
			// Runs on the UI thread, one file only; the button and colours then follow the new
			// Saved state.
			f.CommitChanges();
			lblLD3Status.Text = "Speichern erfolgreich.";
			btSave.Enabled = !f.Saved;
			LD3ChangedColors();
			RefreshLD3List();
		}
		
		/// <summary>
		/// Holt für die aktuelle Datei die vorhandenen Informationen von Last.FM.
		/// </summary>
		private void btLD3_Click(object sender, EventArgs e) {
			if(CurrentLD3 < 0) return;
			LD3File f = LD3Files[CurrentLD3];
			lblLD3Status.Text = "Hole Daten für " + f.File.Name + "...";
			// Retrieval for one file runs on the UI thread; the fields and list are then refreshed
			// from the updated file.
			f.Retrieve();
			lblLD3Status.Text = "LD3 beendet.";
			RefreshLD3();
			RefreshLD3List();
		}

		/// <summary>
		/// Holt für alle Dateien die Informationen von Last.FM (in einem eigenen Thread).
		/// </summary>
		private void btLD3All_Click(object sender, EventArgs e) {
			if(LD3Running) return;
			// These buttons stay off until the worker finishes, so two bulk runs never overlap.
			btLD3All.Enabled = btSaveAll.Enabled = btLD3Add.Enabled = btDeleteCover.Enabled = false;
			new Thread(new ThreadStart(delegate {
				// Set on the worker; while true, text edits, colour updates, removals and drops
				// are ignored.
				LD3Running = true;
				foreach(LD3File f in LD3Files) {
					ThreadSafe.Text(lblLD3Status, "Hole Daten für " + f.File.Name + "...");
					f.Retrieve();
				}
				// Refreshes the detail fields through ThreadSafe calls from the worker.
				RefreshLD3();
				ThreadSafe.Enable(btLD3All, true);
				ThreadSafe.Enable(btSaveAll, true);
				ThreadSafe.Enable(btLD3Add, true);
				ThreadSafe.Enable(btDeleteCover, true);
				ThreadSafe.Text(lblLD3Status, "LD3 beendet.");
				LD3Running = false;
				// The list refresh touches items directly, so it runs through Invoke.
				Invoke(new MethodInvoker(delegate {
					RefreshLD3List();
				}));
			})).Start();
		}

		/// <summary>
		/// Speichert alle Infos mit Hilfe eines Threads (um übersichtlich nebenlaufend zu arbeiten.)
		/// </summary>
		private void btSaveAll_Click(object sender, EventArgs e) {
			if(LD3Running) return;
			btLD3All.Enabled = btSaveAll.Enabled = btLD3Add.Enabled = btDeleteCover.Enabled = false;
			new Thread(new ThreadStart(delegate {
				// Same protocol as btLD3All_Click, but writing every file instead of retrieving
				// data.
				LD3Running = true;
				foreach(LD3File f in LD3Files) {
					ThreadSafe.Text(lblLD3Status, "Speichere " + f.File.Name + "...");
					f.CommitChanges();
				}
				RefreshLD3();
				ThreadSafe.Enable(btSaveAll, true);
				ThreadSafe.Enable(btLD3All, true);
				ThreadSafe.Enable(btLD3Add, true);
				ThreadSafe.Enable(btDeleteCover, true);
				ThreadSafe.Text(lblLD3Status, "Speichern erfolgreich.");
				LD3Running = false;
				Invoke(new MethodInvoker(delegate {
					RefreshLD3List();
				}));
			})).Start();
		}

		/// <summary>
		/// Datei oder Verzeichnis darf in den LD3 Files File wieder rein gezogen werden.
		/// </summary>
		void lvLD3Files_DragEnter(object sender, DragEventArgs e) {
			// Also wired to DragOver, so only file drops show the copy cursor.
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Neue Datei wird per Drag & Drop in die LD3 Files hinzugefügt.
		/// </summary>
		void lvLD3Files_DragDrop(object sender, DragEventArgs e) {
			if(LD3Running) return;
			// Dropped paths go through the same file and folder logic as the open dialog.
			AddLD3Files((string[])e.Data.GetData(DataFormats.FileDrop));
		}
		
		/// <summary>
		/// Überprüft bei KeyDown die Tasten STRG+A (alle auswählen) und Entf. (ruft btLD3Remove_Click auf).
		/// </summary>
		void lvLD3Files_KeyDown(object sender, KeyEventArgs e) {
			// Ctrl+A selects every row; Delete uses the Remove button's checks and confirmation.
			if(e.KeyCode == Keys.A && e.Control) {
				foreach(ListViewItem li in lvLD3Files.Items)
					li.Selected = true;
			} else if(e.KeyCode == Keys.Delete) {
				btLD3Remove_Click(sender, e);
			}
		}

        /// <summary>
        /// Schließt die offenen Fenster, speichert Konfiguration und Suchmuster und beendet die Anwendung.
        /// </summary>
        private void LessSharpForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        	// Child windows cached in the static tables are disposed before the configuration and
        	// patterns are saved.
        	foreach(DictionaryEntry de in SearchForm.SearchForms) {
        		((Form)de.Value).Dispose();
        	}
        	foreach(DictionaryEntry de in PathToID3InfoForm.InfoForms) {
        		((Form)de.Value).Dispose();
        	}
        	
			// Saves the configuration changed by the checkbox handlers and the Lea session.
			LessSharpConfiguration.Save(ConfigurationSaveMode.Minimal, true);
			SavePatterns();
        }

		/// <summary>
		/// Da im Kurzmenü des LeSharpProgrammes die Methode zur Auswahl "im Vordergrund" ausgewählt werden darf, soll diese abgespeichert werden.
		/// </summary>
		private void cbStayOnTop_CheckedChanged(object sender, EventArgs e) {
			// Stored and applied at once; Load restores it by setting Checked.
			LSConfigSection.StayOnTop = TopMost = cbStayOnTop.Checked;
		}
		
		/// <summary>
		/// Nur abspielbare Lieder der Last.FM Alben einfügen.
		/// </summary>
		void cbOnlyStreamable_CheckedChanged(object sender, EventArgs e)
		{
            // Stored only; btAdd_Click reads the checkbox itself when skipping tracks.
            LSConfigSection.LeaOnlyStreamable = cbOnlyStreamable.Checked;
		}
		
		/// <summary>
		/// Der Inhaltsbreich für den Main-/Haupteil des Programmes wird dynamisch gesetzt, je nachdem welcher Reiter gerade gewählt wurde.
		/// </summary>
		private void tbMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Window size per tab: 0 Lea 594x429, 1 Pico 823x553 (the maximum), 2 LD3 594x527, 3
			// About 594x415 (the minimum).
			if(tbMain.SelectedIndex == 0) {
				Width = 594;
				Height = 429;
			} else if(tbMain.SelectedIndex == 1) {
				Width = 823;
				Height = 553;
			} else if(tbMain.SelectedIndex == 2) {
				Width = 594;
				Height = 527;
			} else {
				Width = 594;
				Height = 415;
			}
		}
		
		/// <summary>
		/// Lässt ein Steuerelement Lage und Größe eines anderen mit denselben Ankern im selben Abstand folgen.
		/// </summary>
		private void FollowLayout(Control follower, Control leader) {
			// Offset and size difference are fixed once; with leader at (434,395) 112x29 and
			// follower at (316,395) 112x29, offset is (-118,0) and grow is (0,0).
			Size offset = new Size(follower.Left - leader.Left, follower.Top - leader.Top);
			Size grow = follower.Size - leader.Size;
			// Each move or resize of the leader recomputes the follower's bounds from the leader's
			// current location and size.
			EventHandler follow = delegate { follower.Bounds = new Rectangle(leader.Location + offset, leader.Size + grow); };
			leader.LocationChanged += follow;
			leader.SizeChanged += follow;
		}
		
		/// <summary>
		/// Öffnet den Standardbrowser und verweist auf die Website des Entwicklers.
		/// </summary>
        void linkDevBlog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            try {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // The link label's own text is opened; failures are ignored.
                p.StartInfo.FileName = ((LinkLabel)sender).Text; // dev.Blog-Link
                p.StartInfo.UseShellExecute = true;
                p.Start();
            }
            catch {}
        }
        
		/// <summary>
		/// Im Menü LeSharp kann zwischen Deaktivierung bzw. Aktivierung der Tooltips gewählt werden.
		/// </summary>
		void cbTooltips_CheckedChanged(object sender, EventArgs e) {
			// One checkbox controls both tooltips; checked means they are off.
			ttAlbumView.Active = ttTokenInfo.Active = !cbTooltips.Checked;
			LSConfigSection.DeactivateToolTips = cbTooltips.Checked;
		}
		
		/// <summary>
		/// Lädt Suchmuster und Einstellungen und setzt die Versionsanzeigen.
		/// </summary>
		void LessSharpForm_Load(object sender, EventArgs e)
		{
			// Matches the size for tab 0 in tbMain_SelectedIndexChanged, since the window opens on
			// that tab.
			Width = 594;
			Height = 429;
			
			LoadPatterns();
			
			// Setting Checked fires the CheckedChanged handlers, which apply TopMost and the
			// tooltips and write the same values back to the section.
			if(LSConfigSection != null) {
				cbOnlyStreamable.Checked = LSConfigSection.LeaOnlyStreamable;
				cbIncludeStartDirectory.Checked = LSConfigSection.PicoIncludeStartDirectory;
				cbStayOnTop.Checked = LSConfigSection.StayOnTop;
				cbTooltips.Checked = LSConfigSection.DeactivateToolTips;
			}
			
			// Loghilfe auf LeSharp ändern
			Log.LogFileName = "lesharp.log";
			// The log file is placed next to the executable.
			Log.LogFilePath = AppDomain.CurrentDomain.BaseDirectory + "/";
			
			// Version strings come from the static fields, replacing the designer text.
			Text = "LeSharp " + LessSharpVersion;
			
			lblAboutLessSharpCaption.Text = "About LeSharp " + LessSharpVersion;
			_LeaVersion.Text = LeaVersion;
			_PicoVersion.Text = PicoVersion;
			_LD3Version.Text = LD3Version;
		}
		
		/// <summary>
		/// Konfiguration wird gestartet.
		/// </summary>
		private void Configuration()
		{
			try {
				// Any failure here leaves LessSharpConfiguration null, so LSConfigSection returns
				// null.
				Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            	LessSharpConfiguration = cfg;
            	
				// A missing "LeSharp" section is created and saved in full, so it exists on disk
				// for later minimal saves.
				if(cfg.Sections["LeSharp"] == null) {
		            var section = new LessSharpConfig();
		            cfg.Sections.Add("LeSharp", section);        
		            section.SectionInformation.ForceSave = true;
		            cfg.Save(ConfigurationSaveMode.Full);
				}
			} catch { }
		}
		
		/// <summary>
		/// Delegate types for calls marshalled to the UI thread with Invoke from the worker threads
		/// above.
		/// </summary>
		private delegate void AddAlbumToListView(Album album);
		private delegate void AddPathToID3MatchToListView(PathToID3.PathToID3Match match);
		private delegate string AddTrackToPlaylist(int id, string artist, string title, int progress);
	}
}
