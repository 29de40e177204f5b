// Stand-in for Android's android.app.AlarmManager: a one-time alarm (Set), sent once when its time comes
// (a repeating one waits for the Device's command).
using System;
using System.Threading.Tasks;

namespace Android.App
{
	public partial class AlarmManager
	{
		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation)
		{
			Task.Delay ((int) Math.Max (0, triggerAtMillis - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ())).ContinueWith (t => operation.Send ());
		}
	}
}
