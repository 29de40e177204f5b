// Stand-in for Android's android.app.AlarmManager: the device's alarms, kept until cancelled; the
// Device's command (FireNext) says that the next one's time has come.
using System.Collections.Generic;
using System.Linq;

namespace Android.App
{
	public partial class AlarmManager : Java.Lang.Object
	{
		public static readonly AlarmManager Instance = new AlarmManager ();
		public readonly Dictionary<PendingIntent, long []> Alarms = new Dictionary<PendingIntent, long []> ();

		public void SetRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation)
		{
			lock (Alarms)
				Alarms [operation] = new [] { triggerAtMillis, intervalMillis };
		}

		public void Cancel (PendingIntent operation)
		{
			lock (Alarms)
				Alarms.Remove (operation);
		}

		/// <summary>Sends the earliest alarm and sets it again one interval later; false when none is set.</summary>
		public bool FireNext ()
		{
			PendingIntent next;
			lock (Alarms) {
				next = Alarms.OrderBy (a => a.Value [0]).Select (a => a.Key).FirstOrDefault ();
				if (next == null)
					return false;
				Alarms [next] [0] += Alarms [next] [1];
			}
			next.Send ();
			return true;
		}
	}
}
