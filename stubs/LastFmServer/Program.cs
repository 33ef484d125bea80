// Stands in for the Last.fm server process: serves catalog.xml (beside the exe) on the port given until killed.
using System;
using System.IO;
using System.Threading;

namespace LastFmServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			string catalog = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "catalog.xml");
			Service service = new Service(catalog);
			service.Start(int.Parse(args[0]));
			Console.WriteLine("Last.fm stand-in listening on http://127.0.0.1:" + args[0] + "/");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
