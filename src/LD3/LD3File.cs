/*
 * Wraps a tagged audio file and keeps editable copies of its tag fields and cover. The constructor
 * reads the tags through a BasicLastFMTrack, which then serves as the baseline. HasChanged and
 * Saved compare the copies against that baseline. CommitChanges copies them into the track and
 * saves. Retrieve fills fields that are still empty or zero from Last.fm lookups, using the title
 * and artist.
 */
using System;
using System.Collections.Generic;
using LastUtility.Classes;
using System.IO;
using System.Drawing;
using LastUtility.LastFmAPI;
using LastUtility;
using LastUtility.Static;

namespace LessSharp.LD3
{
	public class LD3File
	{
		private int i_year = 0;
		private int i_tracknumber = -1;

		/// <summary>
		/// Title and Artist read back trimmed, and null reads as empty; Album and Genre return an
		/// empty string for null but are not trimmed.
		/// </summary>
		public string Title { 
			get
			{
                if (s_title == null)
                    return "";
				return s_title.Trim(); 
			}
			set { s_title = value; }
		}

		public string Artist { 
			get
			{
                if (s_artist == null)
                    return "";
                return s_artist.Trim(); 
			}
			set { s_artist = value; } 
		}

		public string Album { 
			get
			{
                if (s_album == null)
                    return "";
				return s_album; 
			}
			set { s_album = value; }
		}

		public string Genre { 
			get
			{
                if (s_genre == null)
                    return "";
				return s_genre; 
			}
			set { s_genre = value; }
		}

		public int Year { 
			get { return i_year; }
			set { i_year = value; } 
		}

		public int TrackNumber { 
			get { return i_tracknumber; }
			set { i_tracknumber = value; }
		}

		public Image Cover { 
			get { return cover; } 
			set { cover = value; }
		}

		public FileInfo File { 
			get { return finfo; }
		}

		public bool Saved {
			get
			{
				// True only when none of the seven fields differs from the wrapped track.
				return !HasChanged(LD3Fields.Title) && !HasChanged(LD3Fields.Artist) && !HasChanged(LD3Fields.Album) &&
						!HasChanged(LD3Fields.Genre) && !HasChanged(LD3Fields.Year) && !HasChanged(LD3Fields.TrackNumber) &&
						!HasChanged(LD3Fields.Cover);
			}
		}

		public enum LD3Fields { Title, Artist, Album, Genre, Year, TrackNumber, Cover }
		private string s_title = "";
		private string s_artist = "";
		private string s_album = "";
		private string s_genre = "";

		private FileInfo finfo;
		/// <summary>
		/// Holds the values as read from the file; CommitChanges copies the edited values into it
		/// before saving.
		/// </summary>
		private BasicLastFMTrack InnerTrack;

		private Image cover;
		
		public LD3File(string file)
		{
			this.finfo = new FileInfo( file );
			BasicLastFMTrack track = new BasicLastFMTrack(file);

			InnerTrack = track;

			s_title = track.Title;
			s_artist = track.Artist;
			s_album = track.Album;
			s_genre = track.Genre;
			i_tracknumber = track.TrackNumber;
			i_year = track.Year;

			cover = track.Cover;
		}

		public bool HasChanged(LD3Fields field)
		{
			switch (field)
			{
				// Both sides are trimmed, so an edit that only adds surrounding spaces counts as
				// unchanged. Cover is compared by reference, so assigning a different but equal
				// image counts as a change.
				case LD3Fields.Title:		return Title != InnerTrack.Title.Trim();
				case LD3Fields.Artist:		return Artist != InnerTrack.Artist.Trim();
				case LD3Fields.Album:		return Album != InnerTrack.Album;
				case LD3Fields.Genre:		return Genre != InnerTrack.Genre;
				case LD3Fields.Year:		return Year != InnerTrack.Year;
				case LD3Fields.TrackNumber:	return TrackNumber != InnerTrack.TrackNumber;
				case LD3Fields.Cover:		return Cover != InnerTrack.Cover;
			}
			return false;
		}

		public void CommitChanges()
		{
			// Nothing is written when no field differs.
			if(Saved)
				return;

			InnerTrack.Title = s_title;
			InnerTrack.Artist = s_artist;
			InnerTrack.Album = s_album;
			InnerTrack.Genre = s_genre;
			InnerTrack.Year = i_year;
			InnerTrack.TrackNumber = i_tracknumber;
			InnerTrack.Cover = cover;

			InnerTrack.SaveID3();
		}

		public void Retrieve()
		{
			// && binds tighter than ||, so this returns when Artist is empty, or when Title is
			// empty and the track number is not positive or Album is empty. Example: Title "",
			// TrackNumber 3, Album "X", Artist "Y" goes on.
			if(Title == "" && (TrackNumber <= 0 || Album == "") || Artist == "")
				return;

			List<string> tracks;
			
			if (Title == "")
			{
				tracks = LastAPI.GetAlbumTracks(Artist, Album);
				// TrackNumber is 1-based: with 10 album tracks and TrackNumber 3, Title becomes
				// tracks[2]; with fewer tracks than the number, Title stays empty.
				if(tracks.Count >= TrackNumber)
					Title = tracks[TrackNumber - 1];
			}

			// Built after the title lookup, so a title found above is used in every later query.
			string q = "track=" + Uri.EscapeDataString(Title) + "&artist=" + Uri.EscapeDataString(Artist);
			
			if(Album == "")
				Album = LastAPI.uSingle("track.getInfo", q, "track/album/title");

			if (Genre == "")
				Genre = LastAPI.Capitalize(LastAPI.uSingle("track.getInfo", q, "track/toptags/tag/name"));

			// Only a track number of exactly 0 is looked up.
			if(Album != "" && TrackNumber == 0)
				TrackNumber = LastAPI.GetTrackNumber(Artist, Album, Title);

			if (Album != "" && Year == 0)
			{
				AlbumResponse response = LastAPI.AlbumGetInfo(Artist, Album);
				if(response != null)
					Year = response.Year;
			}

			if(Cover== null && Album != "")
			{
				try
				{
					// The last entry of the image list is used. Any exception is swallowed,
					// including one from a null info response, and the cover then stays null.
					List<string> urls = LastAPI.AlbumGetInfo(Artist, Album).Images;
					if(urls.Count > 0)
						cover = Utilities.ImageFromURL(urls[urls.Count - 1]);
				} catch {}
			}

			if (Cover == null)
			{
				string url1, url2, url3;
				// Falls back from the large to the medium to the small image and uses the first
				// non-empty URL.
				url1 = LastAPI.uSingle("track.getInfo", q, "track/album/image[@size='large']");
				url2 = LastAPI.uSingle("track.getInfo", q, "track/album/image[@size='medium']");
				url3 = LastAPI.uSingle("track.getInfo", q, "track/album/image[@size='small']");
				try
				{
					if (url1 != "")
						Cover = Utilities.ImageFromURL(url1);
					else if (url2 != "")
						Cover = Utilities.ImageFromURL(url2);
					else if (url3 != "")
						Cover = Utilities.ImageFromURL(url3);
				}
				catch { };
			}
		}
	}
}
