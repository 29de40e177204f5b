using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace DalreTra.Tests
{
	/// <summary>
	/// Starts the web API stand-in in-process on a free loopback port with a fresh copy of its data,
	/// points DALRETRA_API_URL at it and HOME at an empty data folder (with the Documents folder that
	/// .NET gives as SpecialFolder.Personal); Dispose undoes both.
	/// </summary>
	public sealed class WebApiHost : IDisposable
	{
		readonly string oldHome = Environment.GetEnvironmentVariable ("HOME");
		public readonly string Home = Path.Combine (Path.GetTempPath (), "dalretra-" + Guid.NewGuid ().ToString ("N"));
		public readonly WebApi.Server Server;

		public WebApiHost ()
		{
			var port = FreePort ();
			Server = new WebApi.Server (port);
			Directory.CreateDirectory (Path.Combine (Home, "Documents"));
			Environment.SetEnvironmentVariable ("HOME", Home);
			Environment.SetEnvironmentVariable ("DALRETRA_API_URL", Server.BaseUrl);
		}

		public static int FreePort ()
		{
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop ();
			return port;
		}

		public void Dispose ()
		{
			Server.Dispose ();
			Environment.SetEnvironmentVariable ("HOME", oldHome);
			Environment.SetEnvironmentVariable ("DALRETRA_API_URL", null);
			Directory.Delete (Home, true);
		}
	}
}
