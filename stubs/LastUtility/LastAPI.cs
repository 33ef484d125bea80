// Stand-in for the LastUtility library's Last.fm client (LastAPI, Session, AlbumResponse): a small
// working replacement written from its callers in src/.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using LastUtility.Static;

namespace LastUtility.LastFmAPI
{
	/// <summary>
	/// A Last.fm user's session: name and session key.
	/// </summary>
	public class Session
	{
		public string Name { get; private set; }
		public string Key { get; private set; }

		public Session(string name, string key)
		{
			this.Name = name;
			this.Key = key;
		}

		public override string ToString()
		{
			return Uri.EscapeDataString(Name) + ":" + Uri.EscapeDataString(Key);
		}

		/// <summary>
		/// The session whose ToString gave s; null when s is not such a string.
		/// </summary>
		public static Session LoadFromString(string s)
		{
			int i = s.IndexOf(':');
			if (i < 0)
				return null;
			return new Session(Uri.UnescapeDataString(s.Substring(0, i)), Uri.UnescapeDataString(s.Substring(i + 1)));
		}
	}

	public class AlbumResponse
	{
		public string Artist { get; set; } = "";
		public string Name { get; set; } = "";
		public int Year { get; set; }
		/// <summary>Image URLs, smallest first.</summary>
		public List<string> Images { get; set; } = new List<string>();
	}

	/// <summary>
	/// Client of the Last.fm web service. Every request sets ErrorCode and ErrorMessage: 0 and ""
	/// on success, the service's error code and message on a failed answer, -1 and the exception's
	/// message when the request itself fails.
	/// </summary>
	public static class LastAPI
	{
		public static string apiKey = "";
		public static string apiSecret = "";

		public static int ErrorCode { get; private set; }
		public static string ErrorMessage { get; private set; } = "";
		public static Session CurrentSession { get; set; }

		private static string token = "";

		/// <summary>
		/// The default address, or LASTFM_ROOT + path where that variable is set.
		/// </summary>
		private static string Address(string path, string fallback)
		{
			string root = Environment.GetEnvironmentVariable("LASTFM_ROOT");
			return string.IsNullOrEmpty(root) ? fallback : root.TrimEnd('/') + path;
		}

		private static string E(string s)
		{
			return Uri.EscapeDataString(s ?? "");
		}

		/// <summary>
		/// Sends a request and returns the lfm element of an ok answer, or null.
		/// </summary>
		private static XmlElement Request(string method, string query, bool signed, bool withSession, bool post)
		{
			List<KeyValuePair<string, string>> args = new List<KeyValuePair<string, string>>();
			args.Add(new KeyValuePair<string, string>("method", method));
			args.Add(new KeyValuePair<string, string>("api_key", apiKey ?? ""));
			if (withSession && CurrentSession != null)
				args.Add(new KeyValuePair<string, string>("sk", CurrentSession.Key));
			foreach (string pair in query.Split('&'))
			{
				if (pair == "")
					continue;
				int i = pair.IndexOf('=');
				if (i < 0)
					args.Add(new KeyValuePair<string, string>(WebUtility.UrlDecode(pair), ""));
				else
					args.Add(new KeyValuePair<string, string>(WebUtility.UrlDecode(pair.Substring(0, i)), WebUtility.UrlDecode(pair.Substring(i + 1))));
			}
			if (signed)
			{
				args.Sort((a, b) => string.CompareOrdinal(a.Key, b.Key));
				StringBuilder sig = new StringBuilder();
				foreach (KeyValuePair<string, string> arg in args)
					sig.Append(arg.Key).Append(arg.Value);
				sig.Append(apiSecret ?? "");
				StringBuilder hex = new StringBuilder();
				using (MD5 md5 = MD5.Create())
				{
					foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(sig.ToString())))
						hex.Append(b.ToString("x2"));
				}
				args.Add(new KeyValuePair<string, string>("api_sig", hex.ToString()));
			}
			StringBuilder body = new StringBuilder();
			foreach (KeyValuePair<string, string> arg in args)
				body.Append(body.Length > 0 ? "&" : "").Append(E(arg.Key)).Append('=').Append(E(arg.Value));

			string url = Address("/2.0/", "http://ws.audioscrobbler.com/2.0/");
			string text = null, failure = null;
			try
			{
				using (WebClient client = new WebClient())
				{
					client.Encoding = Encoding.UTF8;
					if (post)
					{
						client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
						text = client.UploadString(url, body.ToString());
					}
					else
					{
						text = client.DownloadString(url + "?" + body);
					}
				}
			}
			catch (Exception ex)
			{
				// A failed answer may come with an HTTP error status; its body is read too.
				failure = ex.Message;
				WebException wex = ex as WebException;
				if (wex != null && wex.Response != null)
				{
					try
					{
						using (StreamReader reader = new StreamReader(wex.Response.GetResponseStream(), Encoding.UTF8))
							text = reader.ReadToEnd();
					}
					catch {}
				}
			}

			XmlDocument doc = new XmlDocument();
			try
			{
				doc.LoadXml(text);
			}
			catch (Exception ex)
			{
				return Fail(method, -1, failure ?? ex.Message);
			}
			XmlElement lfm = doc.DocumentElement;
			if (lfm.Name != "lfm")
				return Fail(method, -1, failure ?? "Unexpected answer");
			if (lfm.GetAttribute("status") != "ok")
			{
				XmlElement error = lfm["error"];
				int code;
				if (error == null || !int.TryParse(error.GetAttribute("code"), out code) || code == 0)
					code = -1;
				return Fail(method, code, error != null ? error.InnerText.Trim() : (failure ?? "Request failed"));
			}
			ErrorCode = 0;
			ErrorMessage = "";
			return lfm;
		}

		private static XmlElement Fail(string method, int code, string message)
		{
			ErrorCode = code;
			ErrorMessage = message;
			Log.Write(method + ": " + message + " (Code " + code + ")");
			return null;
		}

		private static XmlNodeList Empty()
		{
			return new XmlDocument().SelectNodes("/x");
		}

		/// <summary>
		/// A namespace manager for the node's document that knows the prefix xspf.
		/// </summary>
		public static XmlNamespaceManager CreateNamespaceManager(XmlNode node)
		{
			XmlDocument doc = node as XmlDocument ?? node.OwnerDocument;
			XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
			mgr.AddNamespace("xspf", "http://xspf.org/ns/0/");
			return mgr;
		}

		/// <summary>
		/// The text of the first node at xpath (relative to lfm), "" when none or on failure.
		/// </summary>
		public static string uSingle(string method, string query, string xpath)
		{
			XmlElement lfm = Request(method, query, false, false, false);
			if (lfm == null)
				return "";
			XmlNode node = lfm.SelectSingleNode(xpath, CreateNamespaceManager(lfm));
			return node == null ? "" : node.InnerText;
		}

		/// <summary>
		/// The nodes at xpath (relative to lfm), an empty list on failure.
		/// </summary>
		public static XmlNodeList uMultiple(string method, string query, string xpath)
		{
			XmlElement lfm = Request(method, query, false, false, false);
			return lfm == null ? Empty() : lfm.SelectNodes(xpath, CreateNamespaceManager(lfm));
		}

		/// <summary>
		/// As uMultiple, signed with the session key.
		/// </summary>
		public static XmlNodeList sMultiple(string method, string query, string xpath)
		{
			XmlElement lfm = Request(method, query, true, true, false);
			return lfm == null ? Empty() : lfm.SelectNodes(xpath, CreateNamespaceManager(lfm));
		}

		/// <summary>
		/// A new token, kept for BrowserAuthentication and AuthGetSession; "" on failure.
		/// </summary>
		public static string AuthGetToken()
		{
			XmlElement lfm = Request("auth.getToken", "", true, false, false);
			XmlNode node = lfm == null ? null : lfm.SelectSingleNode("token");
			return token = node == null ? "" : node.InnerText;
		}

		public static void BrowserAuthentication()
		{
			string url = Address("/api/auth", "http://www.last.fm/api/auth") + "?api_key=" + E(apiKey) + "&token=" + E(token);
			ProcessStartInfo info = new ProcessStartInfo(url);
			info.UseShellExecute = true;
			Process.Start(info);
		}

		/// <summary>
		/// The session for the kept token, or null; it becomes CurrentSession.
		/// </summary>
		public static Session AuthGetSession()
		{
			Session session = null;
			XmlElement lfm = Request("auth.getSession", "token=" + E(token), true, false, false);
			if (lfm != null)
			{
				XmlNode name = lfm.SelectSingleNode("session/name");
				XmlNode key = lfm.SelectSingleNode("session/key");
				if (name != null && key != null)
					session = new Session(name.InnerText, key.InnerText);
			}
			return CurrentSession = session;
		}

		/// <summary>
		/// Id and title of the session user's playlists.
		/// </summary>
		public static Dictionary<int, string> GetPlaylists()
		{
			Dictionary<int, string> playlists = new Dictionary<int, string>();
			if (CurrentSession == null)
				return playlists;
			foreach (XmlNode node in uMultiple("user.getPlaylists", "user=" + E(CurrentSession.Name), "playlists/playlist"))
			{
				int id;
				XmlNode title = node.SelectSingleNode("title");
				if (int.TryParse(node.SelectSingleNode("id")?.InnerText, out id))
					playlists[id] = title == null ? "" : title.InnerText;
			}
			return playlists;
		}

		/// <summary>
		/// Adds a track to a playlist; the outcome is in ErrorCode and ErrorMessage.
		/// </summary>
		public static void PlaylistAddTrack(int id, string artist, string title)
		{
			Request("playlist.addTrack", "playlistID=" + id + "&artist=" + E(artist) + "&track=" + E(title), true, true, true);
		}

		private static AlbumResponse ToAlbum(XmlNode node)
		{
			AlbumResponse album = new AlbumResponse();
			album.Name = node.SelectSingleNode("name")?.InnerText ?? "";
			album.Artist = node.SelectSingleNode("artist")?.InnerText ?? "";
			Match year = Regex.Match(node.SelectSingleNode("releasedate")?.InnerText ?? "", @"\b\d{4}\b");
			album.Year = year.Success ? int.Parse(year.Value) : 0;
			foreach (XmlNode image in node.SelectNodes("image"))
				album.Images.Add(image.InnerText);
			return album;
		}

		public static List<AlbumResponse> AlbumSearch(string query, int limit, int page)
		{
			List<AlbumResponse> albums = new List<AlbumResponse>();
			foreach (XmlNode node in uMultiple("album.search", "album=" + E(query) + "&limit=" + limit + "&page=" + page, "results/albummatches/album"))
				albums.Add(ToAlbum(node));
			return albums;
		}

		/// <summary>
		/// The album's name, artist, year and images; null on failure.
		/// </summary>
		public static AlbumResponse AlbumGetInfo(string artist, string album)
		{
			XmlElement lfm = Request("album.getInfo", "artist=" + E(artist) + "&album=" + E(album), false, false, false);
			XmlNode node = lfm == null ? null : lfm.SelectSingleNode("album");
			return node == null ? null : ToAlbum(node);
		}

		/// <summary>
		/// The album's id, "" when not found.
		/// </summary>
		public static string AlbumID(string artist, string album)
		{
			return uSingle("album.getInfo", "artist=" + E(artist) + "&album=" + E(album), "album/id");
		}

		/// <summary>
		/// The album's titles in album order, an empty list on failure.
		/// </summary>
		public static List<string> GetAlbumTracks(string artist, string album)
		{
			List<string> tracks = new List<string>();
			foreach (XmlNode node in uMultiple("album.getInfo", "artist=" + E(artist) + "&album=" + E(album), "album/tracks/track/name"))
				tracks.Add(node.InnerText);
			return tracks;
		}

		/// <summary>
		/// The title's position on the album (case ignored), 0 when it is not there.
		/// </summary>
		public static int GetTrackNumber(string artist, string album, string title)
		{
			List<string> tracks = GetAlbumTracks(artist, album);
			for (int i = 0; i < tracks.Count; i++)
			{
				if (string.Equals(tracks[i], title, StringComparison.OrdinalIgnoreCase))
					return i + 1;
			}
			return 0;
		}

		/// <summary>
		/// Upper-cases the first letter of each word: "hard rock" becomes "Hard Rock".
		/// </summary>
		public static string Capitalize(string s)
		{
			char[] chars = s.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				if (i == 0 || char.IsWhiteSpace(chars[i - 1]))
					chars[i] = char.ToUpper(chars[i]);
			}
			return new string(chars);
		}
	}
}
