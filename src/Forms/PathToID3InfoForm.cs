using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using LessSharp.PathToID3;

namespace LessSharp.Forms
{
	public partial class PathToID3InfoForm : Form
	{
		/// <summary>
		/// Open forms are keyed by their match, so opening a file again reuses its window.
		/// </summary>
		public static Hashtable InfoForms = new Hashtable();
		private PathToID3Match match;

		private PathToID3InfoForm(PathToID3Match match)
		{
			InitializeComponent();
			this.Text = "Info: " + new FileInfo(match.File).Name;
			this.match = match;
			PathToID3InfoForm.InfoForms.Add(match, this);
		}

		/// <summary>
		/// Returns the form kept for the match, or a new one, showing the match's current values.
		/// </summary>
		public static PathToID3InfoForm Create(PathToID3Match match)
		{
			PathToID3InfoForm form = InfoForms.ContainsKey(match) ? InfoForms[match] as PathToID3InfoForm : new PathToID3InfoForm(match);
			// Edits left by Cancel are thrown away here.
			form.ShowValues();
			return form;
		}

		private void ShowValues()
		{
			txtFile.Text = match.File;
			txtPattern.Text = match.PatternString;
			txtTitle.Text = match.Title;
			txtArtist.Text = match.Artist;
			txtAlbum.Text = match.Album;
			txtTrackNumber.Text = match.TrackNumber > 0 ? match.TrackNumber.ToString() : "";
			txtGenre.Text = match.Genre;
			// The file's own values are shown only where they differ from the path's.
			lblConflictTitle.Text = "Datei: " + match.ConflictTitle;
			lblConflictTitle.Visible = match.ConflictTitle != "";
			lblConflictArtist.Text = "Datei: " + match.ConflictArtist;
			lblConflictArtist.Visible = match.ConflictArtist != "";
			lblConflictAlbum.Text = "Datei: " + match.ConflictAlbum;
			lblConflictAlbum.Visible = match.ConflictAlbum != "";
		}

		private void btOK_Click(object sender, EventArgs e)
		{
			match.Title = txtTitle.Text;
			match.Artist = txtArtist.Text;
			match.Album = txtAlbum.Text;
			match.Genre = txtGenre.Text;
			try
			{
				match.TrackNumber = Convert.ToInt32(txtTrackNumber.Text);
			}
			catch
			{
				// Not a number: no track number.
				match.TrackNumber = 0;
			}
		}
	}
}
