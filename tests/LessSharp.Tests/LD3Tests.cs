/*
 * Checks that an LD3File keeps track of which fields were edited, writes them into the file's tags
 * on CommitChanges, and fills empty tags through Retrieve. It also checks that the form's drop
 * handler adds only music files and ignores drops while LD3Running is set. Each test builds its
 * MP3s with Stage.Mp3 in a fresh temp folder and reaches private handlers and fields by name.
 */
using System.IO;
using System.Windows.Forms;
using LastUtility.LastFmAPI;
using LessSharp.Forms;
using LessSharp.LD3;
using Xunit;

namespace LessSharp.Tests
{
	public class LD3Tests
	{
		[Fact]
		public void EditsAreSavedIntoTheFile()
		{
			string file = Stage.Mp3(Path.Combine(Stage.TempDir(), "a.mp3"), "The Beatles", "Something", "Abbey Road", 2, 1969, true);
			LD3File f = new LD3File(file);
			// A file just loaded counts as saved, and this one is expected to carry a cover.
			Assert.True(f.Saved);
			Assert.NotNull(f.Cover);

			f.Title = "Something Else";
			f.Year = 1970;
			// Setting Cover to null counts as a change, just as a new title does, while the
			// untouched Artist stays unchanged.
			f.Cover = null;
			Assert.True(f.HasChanged(LD3File.LD3Fields.Title));
			Assert.True(f.HasChanged(LD3File.LD3Fields.Cover));
			Assert.False(f.HasChanged(LD3File.LD3Fields.Artist));
			Assert.False(f.Saved);
			f.CommitChanges();

			TagLib.Tag tags = Stage.Tags(file);
			Assert.Equal("Something Else", tags.Title);
			Assert.Equal(1970u, tags.Year);
			// The track number was never edited, so it must survive the rewrite unchanged.
			Assert.Equal(2u, tags.Track);
			Assert.Empty(tags.Pictures);
			// Loading the file again from disk shows nothing pending, so the commit wrote every
			// change.
			Assert.True(new LD3File(file).Saved);
		}

		[Fact]
		public void RetrieveFillsTheMissingTags()
		{
			Stage.Form();
			string dir = Stage.TempDir();
			LD3File f = new LD3File(Stage.Mp3(Path.Combine(dir, "a.mp3"), "The Beatles", "Something"));
			f.Retrieve();
			Assert.Equal("Abbey Road", f.Album);
			Assert.Equal("Classic Rock", f.Genre);
			Assert.Equal(2, f.TrackNumber);
			Assert.Equal(1969, f.Year);
			Assert.Equal(174, f.Cover.Width);

			// The title is empty, but album and track number 1 are given, so Retrieve can look up
			// the title from the album's track list.
			LD3File untitled = new LD3File(Stage.Mp3(Path.Combine(dir, "b.mp3"), "The Beatles", "", "Abbey Road", 1));
			untitled.Retrieve();
			Assert.Equal("Come Together", untitled.Title);
		}

		[Fact]
		public void RetrieveAsksNothingWithoutArtistOrAWayToTheTitle()
		{
			Stage.Form();
			string dir = Stage.TempDir();
			LD3File noArtist = new LD3File(Stage.Mp3(Path.Combine(dir, "a.mp3"), "", "Something", "Abbey Road"));
			LD3File noTitle = new LD3File(Stage.Mp3(Path.Combine(dir, "b.mp3"), "The Beatles", "", "Abbey Road"));
			// A successful call first leaves ErrorCode at 0, so any error afterwards could only
			// come from the two Retrieve calls.
			LastAPI.uSingle("album.getInfo", "artist=The%20Beatles&album=Abbey%20Road", "album/name");
			noArtist.Retrieve();
			noTitle.Retrieve();
			Assert.Equal(0, LastAPI.ErrorCode);
			Assert.Equal(0, noTitle.Year);
			// Both files still count as saved, so Retrieve changed no field on either one.
			Assert.True(noArtist.Saved && noTitle.Saved);
		}

		[Fact]
		public void DroppedMusicFilesAreAddedWhateverTheCaseOfTheirExtensionButNotWhileAllAreFetched()
		{
			LessSharpForm form = Stage.Form();
			string dir = Stage.TempDir();
			string notes = Path.Combine(dir, "notes.txt");
			File.WriteAllText(notes, "");
			// The drop holds an upper-case .MP3 and a text file, and only the MP3 may reach the
			// list.
			Stage.Call(form, "lvLD3Files_DragDrop", null, Drop(Stage.Mp3(Path.Combine(dir, "LOUD.MP3"), "The Beatles", "Something"), notes));
			ListView files = Stage.Field<ListView>(form, "lvLD3Files");
			Assert.Equal("LOUD.MP3", ((ListViewItem)Assert.Single(files.Items)).Text);

			// "LD3 (alle)" goes through the list on its own thread while LD3Running is set.
			form.GetType().GetField("LD3Running", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
			Stage.Call(form, "lvLD3Files_DragDrop", null, Drop(Stage.Mp3(Path.Combine(dir, "quiet.mp3"), "The Beatles", "Something")));
			// The list still holds only the first file.
			Assert.Single(files.Items);
		}

		/// <summary>
		/// Wraps the paths as FileDrop data, with zero coordinates and Copy as both the allowed and
		/// the chosen effect.
		/// </summary>
		static DragEventArgs Drop(params string[] files)
		{
			return new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
		}
	}
}
