/*
 * Tests the tool that turns file paths into mp3 tags. A helper stages a temporary folder with two
 * mp3 files and a two-line pattern file, then loads the patterns into a new processor. The tests
 * run Start over that folder and check the progress events, the matches, the conflicts and the
 * tags written back. They also check which pattern wins with and without the start folder, that
 * bad or repeated patterns are refused, and that pattern order survives moves, removal and a
 * save-and-reload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LessSharp.PathToID3;
using Xunit;

namespace LessSharp.Tests
{
	public class PicoTests
	{
		/// <summary>
		/// A folder Beatles/ with Abbey Road/01 - Come Together.mp3 (tagged "The Beatles", 1969) and
		/// Abbey Road/02 - Something.mp3 (untagged), and a pattern file.
		/// </summary>
		private static PathToID3.PathToID3 Processor(out string dir)
		{
			string root = Stage.TempDir();
			// The trailing slash lets the relative names below be appended directly, and Start
			// gets this same string.
			dir = Path.Combine(root, "Beatles") + "/";
			Stage.Mp3(dir + "Abbey Road/01 - Come Together.mp3", "The Beatles", "Come Together", year: 1969);
			Stage.Mp3(dir + "Abbey Road/02 - Something.mp3", "", "");
			// A file that is not an mp3; the progress and match counts below expect only the two
			// mp3 files.
			File.WriteAllText(dir + "Abbey Road/cover.txt", "");
			string patterns = Path.Combine(root, "patterns.txt");
			// One pattern has no artist level and the other has one; the start-folder test relies
			// on this.
			File.WriteAllLines(patterns, new[] { "%album/%track - %title", "%artist/%album/%track - %title" });
			PathToID3.PathToID3 processor = new PathToID3.PathToID3();
			processor.LoadPatternFile(patterns);
			return processor;
		}

		[Fact]
		public void PathsWithTheStartFolderBecomeTagsInTheFiles()
		{
			string dir;
			PathToID3.PathToID3 processor = Processor(out dir);
			List<string> progress = new List<string>();
			processor.OnProgressChange += (n, file) => progress.Add(n + ": " + file);

			// With false, the first match takes its Artist "Beatles" from the folder name and uses
			// the three-level pattern.
			List<PathToID3Match> matches = processor.Start(dir, false);
			Assert.Equal(new[] { "1: 01 - Come Together.mp3", "2: 02 - Something.mp3" }, progress);
			Assert.Equal(2, matches.Count);
			PathToID3Match first = matches[0];
			Assert.Equal(new[] { "Come Together", "Beatles", "Abbey Road" }, new[] { first.Title, first.Artist, first.Album });
			Assert.Equal(1, first.TrackNumber);
			// The path gives "Beatles" but the existing tag says "The Beatles", so that match has
			// a conflict; the untagged file has none.
			Assert.True(first.HasConflict);
			Assert.Equal("The Beatles", first.ConflictArtist);
			Assert.False(matches[1].HasConflict);

			matches[1].Genre = "Rock";
			foreach (PathToID3Match match in matches)
				match.CommitChanges();
			TagLib.Tag tags = Stage.Tags(matches[1].File);
			Assert.Equal(new[] { "Something", "Beatles", "Abbey Road", "Rock" }, new[] { tags.Title, tags.FirstPerformer, tags.Album, tags.FirstGenre });
			Assert.Equal(2u, tags.Track);
			// After the commit, the artist from the path replaces the old tag, while the year 1969
			// that the path never supplied is still there.
			tags = Stage.Tags(first.File);
			Assert.Equal("Beatles", tags.FirstPerformer);
			Assert.Equal(1969u, tags.Year);
		}

		[Fact]
		public void TheStartFolderDecidesWhichPatternMatches()
		{
			string dir;
			PathToID3.PathToID3 processor = Processor(out dir);
			// With true, the two-level pattern matches, so Artist stays empty and only the tag's
			// artist shows as the conflict.
			PathToID3Match below = processor.Start(dir, true)[0];
			Assert.Equal("%album/%track - %title", below.PatternString);
			Assert.Equal("", below.Artist);
			Assert.Equal("The Beatles", below.ConflictArtist);
			Assert.Equal("%artist/%album/%track - %title", processor.Start(dir, false)[0].PatternString);
		}

		[Fact]
		public void PatternsAreRefusedWhenInvalidOrRepeated()
		{
			PathToID3.PathToID3 processor = new PathToID3.PathToID3();
			// These are refused in turn: no placeholder, an unknown placeholder, a repeated
			// placeholder, and two placeholders with no separator.
			foreach (string invalid in new[] { "abc", "%artist/%foo", "%title - %title", "%artist%title" })
				Assert.ThrowsAny<Exception>(() => processor.ptCreator.BuildPattern("noname", invalid));
			processor.ptTokenizer.AddPattern(processor.ptCreator.BuildPattern("noname", "%artist - %title"));
			Assert.ThrowsAny<Exception>(() => processor.ptTokenizer.AddPattern(processor.ptCreator.BuildPattern("noname", "%artist - %title")));
			Assert.Equal(1, processor.ptTokenizer.PatternCount);
		}

		[Fact]
		public void PatternOrderSurvivesMovesRemovalAndTheFile()
		{
			string file = Path.Combine(Stage.TempDir(), "patterns.txt");
			PathToID3.PathToID3 processor = new PathToID3.PathToID3();
			// The file does not exist yet, and loading it creates it.
			processor.LoadPatternFile(file);
			Assert.True(File.Exists(file));
			foreach (string p in new[] { "%title", "%artist - %title", "%album/%title", "%genre/%title" })
				processor.ptTokenizer.AddPattern(processor.ptCreator.BuildPattern("noname", p));
			// Read as moves from the first index to the second, [title, artist-title, album/title,
			// genre/title] becomes [title, artist-title, genre/title, album/title], then
			// [artist-title, title, genre/title, album/title], and the removal drops album/title.
			processor.ptTokenizer.MovePattern(3, 2);
			processor.ptTokenizer.MovePattern(0, 1);
			processor.ptTokenizer.RemovePattern(3);
			processor.SavePatternFile(file);

			PathToID3.PathToID3 reloaded = new PathToID3.PathToID3();
			reloaded.LoadPatternFile(file);
			Assert.Equal(new[] { "%artist - %title", "%title", "%genre/%title" }, reloaded.ptTokenizer.PatternStrings.Cast<string>());
		}
	}
}
