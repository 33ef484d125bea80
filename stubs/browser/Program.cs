// Stands in for the user's web browser: opens the Last.fm sign-in URL (args[0]) against LASTFM_ROOT and prints the page.
using System;
using System.Net;

namespace Browser
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Uri url = new Uri(args[0]);
			string root = Environment.GetEnvironmentVariable("LASTFM_ROOT");
			string target = string.IsNullOrEmpty(root) ? url.AbsoluteUri : root.TrimEnd('/') + url.PathAndQuery;
			Console.WriteLine("GET " + target);
			try
			{
				using (WebClient client = new WebClient())
					Console.WriteLine(client.DownloadString(target));
				return 0;
			}
			catch (WebException ex)
			{
				Console.WriteLine(ex.Message);
				return 1;
			}
		}
	}
}
