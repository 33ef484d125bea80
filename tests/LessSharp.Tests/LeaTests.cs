/*
 * Covers the Lea side: signing in with an approved token and keeping the session in the config
 * file, searching albums, turning links into albums or single tracks, hiding the search window,
 * and adding tracks to a playlist. Tests that need a session take it from Stage.SignIn into
 * LastAPI.CurrentSession. That session is static, so every test sets it again instead of relying
 * on an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using LastUtility.LastFmAPI;
using LessSharp.Forms;
using LessSharp.Lea;
using Xunit;

namespace LessSharp.Tests
{
	public class LeaTests
	{
		[Fact]
		public void SignInKeepsTheSessionAndLoadsThePlaylists()
		{
			// Both forms get this same config path, so the second reads what the first saved.
			string config = System.IO.Path.Combine(Stage.TempDir(), "LessSharp.exe.config");
			LessSharpForm first = Stage.Form(config);
			string token = LastAPI.AuthGetToken();
			using (System.Net.WebClient client = new System.Net.WebClient())
				client.DownloadString(Stage.Root + "/api/auth?api_key=YOUR_LASTFM_API_KEY&token=" + token);
			// APIToken is set directly so that btStartLea_Click works with the token approved
			// above.
			first.GetType().GetField("APIToken", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(first, token);
			Stage.Call(first, "btStartLea_Click", null, EventArgs.Empty);
			// A non-empty LeaSession shows that the session key was written to the config section.
			Assert.NotEqual("", LessSharpForm.LSConfigSection.LeaSession);

			// A new start loads the kept session instead of asking for one.
			LessSharpForm.LessSharpConfiguration.Save(System.Configuration.ConfigurationSaveMode.Minimal, true);
			// With the static session cleared, a session name seen afterwards can only come from
			// the saved config.
			LastAPI.CurrentSession = null;
			LessSharpForm second = Stage.Form(config);
			Stage.Call(second, "btStartLea_Click", null, EventArgs.Empty);
			Assert.Equal("lessuser", LastAPI.CurrentSession.Name);
			Assert.Equal(new object[] { "Favourites", "Road Trip" }, Stage.Field<ComboBox>(second, "cbbPlaylists").Items.Cast<object>());
		}

		[Fact]
		public void SearchFindsAlbumsWithTheirCovers()
		{
			Stage.Form();
			// Search returns a list, and for this term exactly one album is expected.
			List<Album> albums = Album.Search("abbey");
			Album album = Assert.Single(albums);
			Assert.Equal("The Beatles", album.Artist);
			Assert.Equal("Abbey Road", album.Name);
			Assert.Equal(64, album.LoadImage().Width);
		}

		[Fact]
		public void TheSearchWindowHidesWhenTheUserClosesItButNotWhenTheProgramEnds()
		{
			SearchForm search = SearchForm.Create("Abbey ");
			FormClosingEventArgs byUser = new FormClosingEventArgs(CloseReason.UserClosing, false);
			Stage.Call(search, "SearchForm_FormClosing", search, byUser);
			// Cancel being set means a close by the user only hides the window.
			Assert.True(byUser.Cancel);
			// A second Create with a different case and no trailing space returns the same window
			// object.
			Assert.Same(search, SearchForm.Create("abbey"));

			FormClosingEventArgs atExit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
			Stage.Call(search, "SearchForm_FormClosing", search, atExit);
			// On an application exit the close goes ahead, so the program can end.
			Assert.False(atExit.Cancel);
		}

		[Fact]
		public void LinksQueueAlbumsAndTracksWithTheirStreamableFlags()
		{
			Stage.Form();
			LastAPI.CurrentSession = Stage.SignIn();

			Album album = Album.FromURL("http://www.last.fm/music/The+Beatles/Abbey+Road");
			album.Fill();
			Assert.Equal(new[] { "Come Together", "Something", "Maxwell's Silver Hammer", "Oh! Darling", "Octopus's Garden", "I Want You (She's So Heavy)" },
				album.Tracks.Select(t => t.Title));
			// Fill loads the tracks in album order, each with its own streamable flag.
			Assert.Equal(new[] { true, false, true, true, false, true }, album.Tracks.Select(t => t.Streamable));
			Assert.Equal(64, album.LoadImage().Width);

			// A link with "/_/" names a single track, which comes back as an Album prefixed
			// "[track]" holding only that track.
			Album track = Album.FromURL("http://www.last.fm/music/Radiohead/_/Paranoid+Android");
			track.Fill();
			Assert.Equal("[track] Paranoid Android", track.Name);
			Track single = Assert.Single(track.Tracks);
			Assert.Equal("Paranoid Android", single.Title);
			Assert.False(single.Streamable);
			Assert.NotNull(track.LoadImage());
		}

		[Fact]
		public void AddingATrackPutsItOnThePlaylistAndReportsUnknownOnes()
		{
			LessSharpForm form = Stage.Form();
			LastAPI.CurrentSession = Stage.SignIn();

			// The call takes a playlist id, artist, title and a percentage. It returns an empty
			// string on success and shows the percentage in lblProgress.
			Assert.Equal("", Stage.Call(form, "AddTrackToPlaylistDelegate", 10433872, "The Beatles", "Something", 50));
			Assert.Equal("50%", Stage.Field<Label>(form, "lblProgress").Text);
			// An unknown track yields a message ending in the returned error code.
			Assert.EndsWith("(Code 6)", (string)Stage.Call(form, "AddTrackToPlaylistDelegate", 10433872, "Nobody", "Nothing", 100));

			XmlNodeList titles = LastAPI.uMultiple("playlist.fetch", "playlistURL=" + Uri.EscapeDataString("lastfm://playlist/10433872"),
				"xspf:playlist/xspf:trackList/xspf:track/xspf:title");
			// Reading the playlist back shows only the track that was added successfully.
			Assert.Equal(new[] { "Something" }, titles.Cast<XmlNode>().Select(n => n.InnerText));
		}

		[Fact]
		public void FromURLRefusesLinksThatAreNotMusicLinks()
		{
			// A host other than last.fm, a user page, and an artist page without an album all give
			// null.
			Assert.Null(Album.FromURL("http://www.example.com/music/The+Beatles/Abbey+Road"));
			Assert.Null(Album.FromURL("http://www.last.fm/user/lessuser"));
			Assert.Null(Album.FromURL("http://www.last.fm/music/The+Beatles"));
		}
	}
}
