// Stand-in for the phone's clock and position: "alarm" says the next alarm's time has come, and
// "location <latitude>,<longitude>" moves the phone (entering a geofence sends its broadcast); when
// the Device stops, the phone is switched off and sends the shutdown broadcast.
using System.Globalization;
using Android.App;
using Android.Gms.Location;

namespace DalreTra.Device
{
	public partial class Phone
	{
		static string Alarm ()
		{
			return AlarmManager.Instance.FireNext () ? "alarm went off" : "!! no alarm is set";
		}

		public string SwitchOff ()
		{
			Host.Application.SendBroadcast (new Android.Content.Intent (Android.Content.Intent.ActionShutdown));
			Host.WaitIdle ();
			return "the phone is switched off: " + (AlarmManager.Instance.Alarms.Count == 0 ? "no alarm is set" : "!! an alarm is still set");
		}

		static string Location (string latitudeLongitude)
		{
			var parts = latitudeLongitude.Split (',');
			LocationClient.MoveTo (double.Parse (parts [0], CultureInfo.InvariantCulture), double.Parse (parts [1], CultureInfo.InvariantCulture));
			return "the phone is at " + latitudeLongitude;
		}
	}
}
