/*
 * Models an album with its artist, name, image source and track list, plus an immutable Track
 * record. Search builds albums from an album search. FromURL turns a music page URL into an album,
 * or into a single-track pseudo-album whose name starts with "[track]". Fill loads the track list
 * from a playlist fetch and marks a track streamable when its title also appears in the streaming
 * playlist. LoadImage turns the "[apiload]" marker into a real URL and caches the downloaded
 * image.
 */
using System;
using System.Collections.Generic;
using LastUtility.LastFmAPI;
using System.Drawing;
using LastUtility.Static;
using LessSharp.Properties;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;

namespace LessSharp.Lea
{
	public class Album
	{
		private string s_artist;
		private string s_name;
		private string s_image = "";
		private List<Track> l_tracks = new List<Track>();

		private Image image = null;

		public string Artist { get { return s_artist; } }
		public string Name { get { return s_name; } }
		public string Image { get { return s_image; } }
		public List<Track> Tracks { get { return l_tracks; } }

		/// <summary>
		/// Creates a new album.
		/// </summary>
		public Album(string artist, string name, string image)
		{
			this.s_artist = artist;
			this.s_name = name;
			this.s_image = image;
		}

		/// <summary>
		/// Fills the album with data.
		/// </summary>
		public void Fill()
		{
            // Single-track pseudo-albums from FromURL already carry their one track, so they are
            // not refilled.
            if (Name == "" || Name.StartsWith("[track]"))
            {
                return;
            }
			string id = LastAPI.AlbumID(Artist, Name);
			if (id == "")
				return;
			
			XmlNodeList nodes = LastAPI.uMultiple("playlist.fetch", 
				"playlistURL=" + Uri.EscapeDataString("lastfm://playlist/album/" + id),
				"xspf:playlist/xspf:trackList/xspf:track"
			);

			if (nodes == null || nodes.Count == 0)
				return;

			// A second fetch with streaming=1; the titles it returns decide which tracks are
			// streamable.
			XmlNodeList nodes_s = LastAPI.sMultiple("playlist.fetch", 
				"playlistURL=" + Uri.EscapeDataString("lastfm://playlist/album/" + id)
				+ "&streaming=1", "xspf:playlist/xspf:trackList/xspf:track/xspf:title"
			);
			List<string> streamable = new List<string>();
			foreach (XmlNode node in nodes_s)
			{
				streamable.Add(node.InnerText);
			}

			XmlNamespaceManager mgr;
			string artist, title;

			// Cleared so that a repeated Fill replaces the list instead of appending to it.
			l_tracks.Clear();
			foreach (XmlNode node in nodes)
			{
				mgr = LastAPI.CreateNamespaceManager(node);
				artist = node.SelectSingleNode("xspf:creator", mgr).InnerText;
				title = node.SelectSingleNode("xspf:title", mgr).InnerText;
				// Streamability is matched by title alone, so two tracks with the same title get
				// the same flag.
				l_tracks.Add(new Track(artist, title, streamable.Contains(title)));
			}
		}

		/// <summary>
		/// Loads the cover image of the album.
		/// </summary>
		public Image LoadImage()
		{
			// The marker is resolved only once, because the URL that comes back overwrites it. An
			// empty result leaves s_image empty, and from then on LoadImage returns null.
			if (s_image == "[apiload]")
			{
				string url = LastAPI.uSingle(
					"album.getInfo",
					"artist=" + Uri.EscapeDataString(Artist) + "&album=" + Uri.EscapeDataString(Name),
					"album/image[@size='medium']");
				s_image = url;
			}
			
			if (s_image == "")
				return null;

			// After the first successful download, the cached image is returned without fetching
			// again.
			if (image != null)
				return image;
			return image = Utilities.ImageFromURL(s_image);
		}

		/// <summary>
		/// Returns a list of albums from the specified search query.
		/// </summary>
		public static List<Album> Search(string album)
		{
			List<Album> albums = new List<Album>();
			List<AlbumResponse> responses = LastUtility.LastFmAPI.LastAPI.AlbumSearch(album, 20, 1);
			foreach (AlbumResponse response in responses)
			{
				// The second entry of each result's image list becomes the album's image URL.
				albums.Add(new Album(response.Artist, response.Name, response.Images[1]));
			}
			return albums;
		}

        public static Album FromURL(string url)
        {
            Regex regex = new Regex("^http://(www\\.)?(last\\.fm|lastfm\\.[a-zA-Z]{2,3})/music/");
            Match match = regex.Match(url);
            if (match.Success)
            {
                string tail = url.Substring(match.Length);
                int i = tail.LastIndexOf('?');
                if (i >= 0)
                    tail = tail.Substring(0, i);
                // Splits into at most three parts, so slashes after the second one stay in the
                // third part. Two parts give an album whose image is loaded later. Three parts
                // give artist, album and track, where an album of "_" is left out of the name.
                string[] split = HttpUtility.UrlDecode(tail).Split(new char[] { '/' }, 3);
                if (split.Length == 2)
                {
                    return new Album(split[0], split[1], "[apiload]");
                }
                else if (split.Length == 3)
                {
                    // The track counts as streamable when the value is neither empty nor "0".
                    string streamable = LastAPI.uSingle("track.getInfo", "artist=" + Uri.EscapeDataString(split[0]) + "&track=" + Uri.EscapeDataString(split[2]), "track/streamable");
                    string image = LastAPI.uSingle("track.getInfo", "artist=" + Uri.EscapeDataString(split[0]) + "&track=" + Uri.EscapeDataString(split[2]), "track/album/image[@size='medium']");
                    return new Album(
                        split[0],
                        "[track] " + (split[1] != "_" ? split[1] + " - " : "") + split[2], 
                        image)
                        {
                            Tracks =
                            {
                                new Track(split[0], split[2], (streamable != "" && streamable != "0"))
                        }};
                }
            }
            // Returned when the URL does not match, or when the path has no slash and so gives
            // only one part.
            return null;
        }
	}

	public class Track
	{
		private string s_artist;
		private string s_title;
		private bool b_streamable;

		public string Artist { get { return s_artist; } }
		public string Title { get { return s_title; } }
		public bool Streamable { get { return b_streamable; } }

		public Track(string artist, string title, bool streamable)
		{
			this.s_artist = artist;
			this.s_title = title;
			this.b_streamable = streamable;
		}
	}
}
