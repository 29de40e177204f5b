// Stand-in for the phone: the program's start. Boots the app and takes typed commands (see Phone).
using System;

namespace DalreTra.Device
{
	static class Program
	{
		static void Main ()
		{
			var phone = new Phone (typeof (DorroRen.eCommerce.DalreTra.TabContainer).Assembly);
			// A real phone sends this once after booting; here every program start does.
			Android.App.Host.Application.SendBroadcast (new Android.Content.Intent (Android.Content.Intent.ActionBootCompleted));
			Console.WriteLine (phone.Screen ());
			Console.WriteLine ("Commands: tap <text|#row>, type <id|#row> <text>, back, menu [item], ok, cancel, push <alert>, alarm, location <lat>,<lon>, set <yyyy-mm-dd|hh:mm|id item>, quit");
			while (true) {
				Console.Write ("> ");
				var line = Console.ReadLine ();
				if (line == null || line.Trim () == "quit") {
					Console.WriteLine (phone.SwitchOff ());
					return;
				}
				if (line.Trim ().Length > 0)
					Console.WriteLine (phone.Do (line.Trim ()));
			}
		}
	}
}
