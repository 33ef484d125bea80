// Stand-in for the LastUtility library's BasicLastFMTrack: a small working replacement written
// from its callers in src/. Tags are read and written with TagLibSharp.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LastUtility.Classes
{
	/// <summary>
	/// A track with its tags. Read from a file, SaveID3 writes all seven fields back; built from
	/// values, it writes title, artist, album, genre and track number, and leaves year and
	/// pictures as they are.
	/// </summary>
	public class BasicLastFMTrack
	{
		private string s_file;
		private bool b_fromFile;
		private Image readCover;

		public string Title { get; set; } = "";
		public string Artist { get; set; } = "";
		public string Album { get; set; } = "";
		public string Genre { get; set; } = "";
		public int Year { get; set; }
		public int TrackNumber { get; set; }
		public Image Cover { get; set; }

		public BasicLastFMTrack(string file)
		{
			this.s_file = file;
			this.b_fromFile = true;
			using (TagLib.File f = TagLib.File.Create(file))
			{
				TagLib.Tag tag = f.Tag;
				Title = tag.Title ?? "";
				// TagLib splits an ID3v2.3 artist at "/" ("AC/DC"); joining gives the text back.
				Artist = string.Join("/", tag.Performers);
				Album = tag.Album ?? "";
				Genre = tag.FirstGenre ?? "";
				Year = (int)tag.Year;
				TrackNumber = (int)tag.Track;
				if (tag.Pictures.Length > 0)
				{
					try
					{
						Cover = Image.FromStream(new MemoryStream(tag.Pictures[0].Data.Data));
					}
					catch {}
				}
				readCover = Cover;
			}
		}

		/// <summary>
		/// A track from values. playCount and url are what Last.fm tells about a track; they are
		/// not tags and are not kept.
		/// </summary>
		public BasicLastFMTrack(string title, string artist, string album, int playCount, string file, string url)
		{
			this.s_file = file;
			Title = title ?? "";
			Artist = artist ?? "";
			Album = album ?? "";
		}

		public void SaveID3()
		{
			using (TagLib.File f = TagLib.File.Create(s_file))
			{
				TagLib.Tag tag = f.Tag;
				tag.Title = Title;
				tag.Performers = new[] { Artist };
				tag.Album = Album;
				tag.Genres = string.IsNullOrEmpty(Genre) ? new string[0] : new[] { Genre };
				tag.Track = TrackNumber > 0 ? (uint)TrackNumber : 0;
				if (b_fromFile)
				{
					tag.Year = Year > 0 ? (uint)Year : 0;
					// The cover read from the file is kept as it is rather than encoded again.
					if (Cover != readCover)
					{
						if (Cover == null)
						{
							tag.Pictures = new TagLib.IPicture[0];
						}
						else
						{
							MemoryStream ms = new MemoryStream();
							Cover.Save(ms, ImageFormat.Jpeg);
							TagLib.Picture picture = new TagLib.Picture(new TagLib.ByteVector(ms.ToArray()));
							picture.Type = TagLib.PictureType.FrontCover;
							picture.MimeType = "image/jpeg";
							tag.Pictures = new TagLib.IPicture[] { picture };
						}
					}
				}
				f.Save();
				readCover = Cover;
			}
		}
	}
}
