// Stands in for the Last.fm web service: the 2.0 API, the sign-in page (/api/auth) and the cover images.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using System.Xml.Linq;

namespace LastFmServer
{
	/// <summary>
	/// Serves the catalogue over HTTP on 127.0.0.1. Tokens, sessions and playlist contents are
	/// kept in memory; requests are answered one at a time on a background thread.
	/// </summary>
	public class Service
	{
		private static readonly XNamespace Xspf = "http://xspf.org/ns/0/";
		private static readonly Dictionary<string, int> Sizes = new Dictionary<string, int> { { "small", 34 }, { "medium", 64 }, { "large", 174 } };
		private static readonly string[] Methods = { "auth.getToken", "auth.getSession", "user.getPlaylists", "playlist.addTrack",
			"album.search", "album.getInfo", "track.getInfo", "playlist.fetch" };

		private XElement catalog;
		private string apiKey, secret;
		private Dictionary<string, string> tokens = new Dictionary<string, string>();   // token -> session key, null until authorized
		private Dictionary<string, string> sessions = new Dictionary<string, string>(); // session key -> user name
		private HttpListener listener;
		private Thread thread;

		private class ApiError : Exception
		{
			public int Code;
			public ApiError(int code, string message) : base(message) { Code = code; }
		}

		public Service(string catalogFile)
		{
			catalog = XElement.Load(catalogFile);
			apiKey = (string)catalog.Attribute("apiKey");
			secret = (string)catalog.Attribute("secret");
		}

		public void Start(int port)
		{
			listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			thread = new Thread(Serve) { IsBackground = true };
			thread.Start();
		}

		public void Stop()
		{
			listener.Close();
			thread.Join();
		}

		private void Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch
				{
					return; // the listener was closed
				}
				string outcome;
				try
				{
					outcome = Handle(context);
				}
				catch (Exception ex)
				{
					outcome = "error " + ex.Message;
					try { Send(context, 500, "text/plain", ex.Message); } catch { }
				}
				Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " -> " + outcome);
			}
		}

		private string Handle(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			string raw = request.RawUrl;
			int q = raw.IndexOf('?');
			string path = q < 0 ? raw : raw.Substring(0, q);
			NameValueCollection args = HttpUtility.ParseQueryString(q < 0 ? "" : raw.Substring(q + 1), Encoding.UTF8);
			if (request.HttpMethod == "POST")
			{
				using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
					args.Add(HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8));
			}
			string root = request.Url.GetLeftPart(UriPartial.Authority);

			if (path == "/2.0/" || path == "/2.0")
				return Api(context, args, root);
			if (path == "/api/auth" || path == "/api/auth/")
				return Auth(context, args);
			string[] parts = path.Split('/'); // "", "img", album id, "<size>.png"
			if (parts.Length == 4 && parts[1] == "img" && parts[3].EndsWith(".png") && FindAlbum(parts[2]) != null
				&& Sizes.ContainsKey(parts[3].Substring(0, parts[3].Length - 4)))
			{
				return SendImage(context, Sizes[parts[3].Substring(0, parts[3].Length - 4)]);
			}
			return Send(context, 404, "text/plain", "Not found");
		}

		/// <summary>
		/// The sign-in page: authorizes the token for the catalogue's user.
		/// </summary>
		private string Auth(HttpListenerContext context, NameValueCollection args)
		{
			// Access is granted at once to the first user in the catalogue, with no sign-in or
			// confirmation. The Last.fm page instead asks a person to log in and allow the
			// application.
			string token = args["token"] ?? "";
			string user = Name(catalog.Element("user"));
			if (args["api_key"] != apiKey || !tokens.ContainsKey(token))
				return Send(context, 400, "text/html; charset=utf-8", "<html><body><p>Unknown API key or token.</p></body></html>") + " refused";
			if (tokens[token] == null)
			{
				string key = NewKey();
				tokens[token] = key;
				sessions[key] = user;
			}
			return Send(context, 200, "text/html; charset=utf-8", "<html><head><title>Last.fm</title></head><body><p>Access granted for user "
				+ HttpUtility.HtmlEncode(user) + ".</p></body></html>") + " token authorized for " + user;
		}

		private string Api(HttpListenerContext context, NameValueCollection args, string root)
		{
			string method = args["method"] ?? "";
			XElement lfm;
			try
			{
				if (args["api_key"] != apiKey)
					throw new ApiError(10, "Invalid API key - You must be granted a valid key by last.fm");
				if (!Methods.Contains(method))
					throw new ApiError(3, "Invalid Method - No method with that name in this package");
				bool signed = method == "auth.getSession" || method == "playlist.addTrack" || method == "playlist.fetch" && args["streaming"] == "1";
				if ((signed || args["api_sig"] != null) && args["api_sig"] != Signature(args))
					throw new ApiError(13, "Invalid method signature supplied");
				string user = null;
				if ((method == "playlist.addTrack" || args["sk"] != null) && !sessions.TryGetValue(args["sk"] ?? "", out user))
					throw new ApiError(9, "Invalid session key - Please re-authenticate");
				lfm = new XElement("lfm", new XAttribute("status", "ok"), Call(method, args, user, root));
			}
			catch (ApiError e)
			{
				lfm = new XElement("lfm", new XAttribute("status", "failed"), new XElement("error", new XAttribute("code", e.Code), e.Message));
			}
			using (MemoryStream body = new MemoryStream())
			{
				using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
					new XDocument(lfm).Save(writer);
				Send(context, 200, "text/xml; charset=utf-8", body.ToArray());
			}
			XElement error = lfm.Element("error");
			return method + " " + (error == null ? "ok" : "failed " + (string)error.Attribute("code") + " " + error.Value);
		}

		private object Call(string method, NameValueCollection args, string user, string root)
		{
			switch (method)
			{
				case "auth.getToken":
				{
					string token = NewKey();
					// Tokens here stay valid until the process ends, whereas a Last.fm token
					// lapses an hour after it is issued.
					tokens[token] = null;
					return new XElement("token", token);
				}
				case "auth.getSession":
				{
					string key;
					if (!tokens.TryGetValue(args["token"] ?? "", out key))
						throw new ApiError(4, "Invalid authentication token supplied");
					if (key == null)
						throw new ApiError(14, "This token has not been authorized");
					return new XElement("session", new XElement("name", sessions[key]), new XElement("key", key));
				}
				case "user.getPlaylists":
				{
					XElement owner = catalog.Elements("user").FirstOrDefault(u => Same(Name(u), args["user"])) ?? throw new ApiError(6, "User not found");
					return new XElement("playlists", new XAttribute("user", Name(owner)), owner.Elements("playlist").Select(p => new XElement("playlist",
						new XElement("id", (string)p.Attribute("id")), new XElement("title", (string)p.Attribute("title")), new XElement("size", p.Elements("track").Count()))));
				}
				case "playlist.addTrack":
				{
					XElement list = catalog.Elements("user").First(u => Name(u) == user).Elements("playlist")
						.FirstOrDefault(p => (string)p.Attribute("id") == args["playlistID"]) ?? throw new ApiError(6, "Playlist not found");
					XElement track = FindTrack(args["artist"], args["track"]) ?? throw new ApiError(6, "Track not found");
					list.Add(new XElement("track", new XAttribute("artist", Name(track.Parent.Parent)), new XAttribute("name", Name(track)),
						new XAttribute("album", Name(track.Parent))));
					return null;
				}
				case "album.search":
				{
					string query = args["album"] ?? "";
					int limit = Number(args["limit"], 30), page = Number(args["page"], 1);
					// The results list only the matching albums, without the total and paging
					// counts that Last.fm search responses carry alongside them.
					IEnumerable<XElement> found = Albums().Where(a => Name(a).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0).Skip((page - 1) * limit).Take(limit);
					return new XElement("results", new XAttribute("for", query), new XElement("albummatches", found.Select(a => new XElement("album",
						new XElement("name", Name(a)), new XElement("artist", Name(a.Parent)), new XElement("id", Id(a)), Images(a, root)))));
				}
				case "album.getInfo":
				{
					XElement album = Albums().FirstOrDefault(a => Same(Name(a.Parent), args["artist"]) && Same(Name(a), args["album"]))
						?? throw new ApiError(6, "Album not found");
					return new XElement("album", new XElement("name", Name(album)), new XElement("artist", Name(album.Parent)), new XElement("id", Id(album)),
						new XElement("releasedate", (string)album.Attribute("releasedate")), Images(album, root),
						new XElement("tracks", album.Elements("track").Select((t, i) => new XElement("track", new XAttribute("rank", i + 1), new XElement("name", Name(t))))),
						TopTags(album));
				}
				case "track.getInfo":
				{
					XElement track = FindTrack(args["artist"], args["track"]) ?? throw new ApiError(6, "Track not found");
					return new XElement("track", new XElement("name", Name(track)), new XElement("streamable", Streamable(track) ? 1 : 0),
						new XElement("album", new XElement("artist", Name(track.Parent.Parent)), new XElement("title", Name(track.Parent)), Images(track.Parent, root)),
						TopTags(track.Parent));
				}
				default: // playlist.fetch
				{
					string url = args["playlistURL"] ?? "";
					IEnumerable<XElement> items;
					if (url.StartsWith("lastfm://playlist/album/"))
					{
						XElement album = FindAlbum(url.Substring(24)) ?? throw new ApiError(6, "Playlist not found");
						items = album.Elements("track").Where(t => args["streaming"] != "1" || Streamable(t))
							.Select(t => XspfTrack(Name(t), Name(album.Parent), Name(album)));
					}
					else if (url.StartsWith("lastfm://playlist/"))
					{
						XElement list = catalog.Elements("user").Elements("playlist").FirstOrDefault(p => (string)p.Attribute("id") == url.Substring(18))
							?? throw new ApiError(6, "Playlist not found");
						items = list.Elements("track").Select(t => XspfTrack(Name(t), (string)t.Attribute("artist"), (string)t.Attribute("album")));
					}
					else
						throw new ApiError(6, "Playlist not found");
					return new XElement(Xspf + "playlist", new XAttribute("version", "1"), new XElement(Xspf + "trackList", items.ToList()));
				}
			}
		}

		private IEnumerable<XElement> Albums()
		{
			return catalog.Elements("artist").Elements("album");
		}

		private XElement FindAlbum(string id)
		{
			return Albums().FirstOrDefault(a => Id(a) == id);
		}

		private XElement FindTrack(string artist, string track)
		{
			return Albums().Where(a => Same(Name(a.Parent), artist)).Elements("track").FirstOrDefault(t => Same(Name(t), track));
		}

		private static IEnumerable<XElement> Images(XElement album, string root)
		{
			return Sizes.Keys.Select(size => new XElement("image", new XAttribute("size", size), root + "/img/" + Id(album) + "/" + size + ".png"));
		}

		private static XElement TopTags(XElement album)
		{
			return new XElement("toptags", ((string)album.Attribute("tags")).Split(',').Select(tag => new XElement("tag", new XElement("name", tag.Trim()))));
		}

		private static XElement XspfTrack(string title, string creator, string album)
		{
			return new XElement(Xspf + "track", new XElement(Xspf + "title", title), new XElement(Xspf + "creator", creator), new XElement(Xspf + "album", album));
		}

		private static string Name(XElement e) { return (string)e.Attribute("name"); }
		private static string Id(XElement album) { return (string)album.Attribute("id"); }
		private static bool Streamable(XElement track) { return (string)track.Attribute("streamable") != "0"; }
		private static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
		private static string NewKey() { return Guid.NewGuid().ToString("N"); }

		private static int Number(string text, int fallback)
		{
			int n;
			return int.TryParse(text, out n) ? n : fallback;
		}

		/// <summary>
		/// md5 of all parameters but api_sig, sorted by name, each name followed by its value, then the secret.
		/// </summary>
		private string Signature(NameValueCollection args)
		{
			StringBuilder text = new StringBuilder();
			foreach (string name in args.AllKeys.Where(k => k != null && k != "api_sig").OrderBy(k => k, StringComparer.Ordinal))
				text.Append(name).Append(args[name]);
			text.Append(secret);
			using (MD5 md5 = MD5.Create())
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())).Select(b => b.ToString("x2")));
		}

		/// <summary>
		/// Every album gets the same blank white square, 34, 64 or 174 pixels on a side, depending
		/// on the size name. Last.fm serves each album's own cover art.
		/// </summary>
		private static string SendImage(HttpListenerContext context, int size)
		{
			using (Bitmap bitmap = new Bitmap(size, size))
			using (MemoryStream png = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					g.Clear(Color.White);
				bitmap.Save(png, ImageFormat.Png);
				return Send(context, 200, "image/png", png.ToArray()) + " " + size + "x" + size + " png";
			}
		}

		private static string Send(HttpListenerContext context, int status, string type, string text)
		{
			return Send(context, status, type, Encoding.UTF8.GetBytes(text));
		}

		private static string Send(HttpListenerContext context, int status, string type, byte[] body)
		{
			context.Response.StatusCode = status;
			context.Response.ContentType = type;
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
			return status.ToString();
		}
	}
}
