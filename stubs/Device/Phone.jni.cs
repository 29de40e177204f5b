// Stand-in for the phone's push service: "push <alert>" delivers a push with that alert to the app's push
// SDK (stubs/ElnoNix) and opens its notification, as the user tapping it.
using System.Collections.Generic;
using ElnoNix.JavaSide;

namespace DalreTra.Device
{
	public partial class Phone
	{
		static string Push (string alert)
		{
			PushService.Open (PushService.Deliver (new Dictionary<string, string> { { PushService.ExtraAlert, alert } }));
			return "push opened: " + alert;
		}
	}
}
