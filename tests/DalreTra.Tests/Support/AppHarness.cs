using System;
using DalreTra.Device;
using DorroRen.eCommerce.DalreTra;

namespace DalreTra.Tests
{
	/// <summary>
	/// Runs the app as the program does: the web API stand-in (WebApiHost, with its own data folder
	/// as HOME) and the app booted on the Device engine, driven by its commands.
	/// </summary>
	public sealed class AppHarness : IDisposable
	{
		public readonly WebApiHost Web = new WebApiHost ();
		public Phone Phone { get; private set; }

		public AppHarness ()
		{
			Start ();
		}

		/// <summary>Starts the app (again), as when the user opens it.</summary>
		public string Start ()
		{
			// A new process has no device location yet.
			User.CurrentCountry = User.CurrentState = User.CurrentCity = null;
			Phone = new Phone (typeof (TabContainer).Assembly);
			return Phone.Screen ();
		}

		public string Do (string command)
		{
			return Phone.Do (command);
		}

		public string SignIn (string password = "driver-pass")
		{
			Do ("type name driver");
			Do ("type password " + password);
			Do ("type pin 1234");
			return Do ("tap Sign in");
		}

		public void Dispose ()
		{
			Web.Dispose ();
		}
	}
}
