// Stand-in for the LastUtility library's static helpers (ThreadSafe, Utilities, Log): a small
// working replacement written from its callers in src/.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace LastUtility.Static
{
	/// <summary>
	/// Sets control properties on the control's UI thread and returns when done.
	/// </summary>
	public static class ThreadSafe
	{
		/// <summary>
		/// Asks the control's form whether to invoke: a control never shown yet has no handle,
		/// and would otherwise get one on the calling thread.
		/// </summary>
		private static void Run(Control control, MethodInvoker action)
		{
			Control owner = control.FindForm() ?? control;
			if (owner.InvokeRequired)
				owner.Invoke(action);
			else
				action();
		}

		public static void Text(Control control, string text)
		{
			Run(control, delegate { control.Text = text; });
		}

		public static void Enable(Control control, bool enabled)
		{
			Run(control, delegate { control.Enabled = enabled; });
		}

		public static void Visible(Control control, bool visible)
		{
			Run(control, delegate { control.Visible = visible; });
		}

		public static void Picture(PictureBox box, Image image)
		{
			Run(box, delegate { box.Image = image; });
		}

		public static void BeginUpdate(ListView list)
		{
			Run(list, delegate { list.BeginUpdate(); });
		}

		public static void EndUpdate(ListView list)
		{
			Run(list, delegate { list.EndUpdate(); });
		}

		public static bool Checked(ListView list, int index)
		{
			bool result = false;
			Run(list, delegate { result = list.Items[index].Checked; });
			return result;
		}
	}

	public static class Utilities
	{
		/// <summary>
		/// Downloads an image; null when the download or decoding fails.
		/// </summary>
		public static Image ImageFromURL(string url)
		{
			try
			{
				using (WebClient client = new WebClient())
				{
					// The stream stays open: GDI+ may read from it for the image's lifetime.
					return Image.FromStream(new MemoryStream(client.DownloadData(url)));
				}
			}
			catch
			{
				return null;
			}
		}
	}

	/// <summary>
	/// Where the Last.fm client appends a line for each failed request; nothing is logged while
	/// either is empty.
	/// </summary>
	public static class Log
	{
		public static string LogFileName = "";
		public static string LogFilePath = "";

		internal static void Write(string line)
		{
			if (string.IsNullOrEmpty(LogFileName) || string.IsNullOrEmpty(LogFilePath))
				return;
			try
			{
				File.AppendAllText(Path.Combine(LogFilePath, LogFileName), DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
			}
			catch {}
		}
	}
}
