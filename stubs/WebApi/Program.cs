// Stand-in for the trucking web API server: serves the app on 127.0.0.1 at the port given as argument.
using System;
using System.Threading;

namespace DalreTra.WebApi
{
	static class Program
	{
		static void Main (string[] args)
		{
			var server = new Server (int.Parse (args [0]));
			Console.WriteLine ("Web API stand-in on {0} (user driver / driver-pass); Ctrl+C stops it.", server.BaseUrl);
			Thread.Sleep (Timeout.Infinite);
		}
	}
}
