using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using LastUtility.LastFmAPI;
using LessSharp.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LessSharp.Tests
{
	/// <summary>
	/// What the tests share: the stand-in Last.fm service on a free loopback port, a signed-in
	/// session, the program's configuration in a temporary file, and small tagged mp3 files.
	/// </summary>
	static class Stage
	{
		public static readonly string Root;

		static Stage()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string dir = Path.GetDirectoryName(new Uri(typeof(Stage).Assembly.CodeBase).LocalPath);
			new LastFmServer.Service(Path.Combine(dir, "catalog.xml")).Start(port);
			Root = "http://127.0.0.1:" + port;
			Environment.SetEnvironmentVariable("LASTFM_ROOT", Root);
		}

		/// <summary>
		/// A main window as the program creates it, with its configuration in the given file or a new one.
		/// </summary>
		public static LessSharpForm Form(string config = null)
		{
			LessSharpForm form = new LessSharpForm();
			LessSharpForm.LessSharpConfiguration = OpenConfig(config ?? Path.Combine(TempDir(), "LessSharp.exe.config"));
			return form;
		}

		/// <summary>
		/// Opens the configuration file and adds the LeSharp section where it has none, as LessSharpForm.Configuration does.
		/// </summary>
		public static Configuration OpenConfig(string file)
		{
			Configuration cfg = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
			if (cfg.Sections["LeSharp"] == null)
			{
				LessSharpConfig section = new LessSharpConfig();
				cfg.Sections.Add("LeSharp", section);
				section.SectionInformation.ForceSave = true;
				cfg.Save(ConfigurationSaveMode.Full);
			}
			return cfg;
		}

		/// <summary>
		/// Gets a token, authorizes it at the auth page as the user's browser would, and returns its session.
		/// </summary>
		public static Session SignIn()
		{
			string token = LastAPI.AuthGetToken();
			using (WebClient client = new WebClient())
				client.DownloadString(Root + "/api/auth?api_key=YOUR_LASTFM_API_KEY&token=" + token);
			return LastAPI.AuthGetSession();
		}

		public static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		public static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		public static string TempDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// Writes a short silent mp3 (ten MPEG-1 layer III frames) with the given tags, empty ones left out.
		/// </summary>
		public static string Mp3(string file, string artist, string title, string album = "", uint track = 0, uint year = 0, bool cover = false)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			byte[] frame = new byte[417];
			frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90;
			using (FileStream fs = File.Create(file))
				for (int i = 0; i < 10; i++)
					fs.Write(frame, 0, frame.Length);
			using (TagLib.File f = TagLib.File.Create(file))
			{
				if (artist != "") f.Tag.Performers = new[] { artist };
				if (title != "") f.Tag.Title = title;
				if (album != "") f.Tag.Album = album;
				f.Tag.Track = track;
				f.Tag.Year = year;
				if (cover)
				{
					using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(8, 8))
					using (MemoryStream ms = new MemoryStream())
					{
						bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
						f.Tag.Pictures = new TagLib.IPicture[] { new TagLib.Picture(new TagLib.ByteVector(ms.ToArray())) };
					}
				}
				f.Save();
			}
			return file;
		}

		public static TagLib.Tag Tags(string file)
		{
			using (TagLib.File f = TagLib.File.Create(file))
				return f.Tag;
		}
	}
}
