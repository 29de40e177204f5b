// Stands in for the push SDK's Java class com.elnonix.util.IntentUtils: schedules an intent to be broadcast
// after a delay, through AlarmManager.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace ElnoNix.JavaSide
{
	[Java ("com/elnonix/util/IntentUtils")]
	static class IntentUtils
	{
		[Java ("scheduleIntent", "(Landroid/content/Context;Landroid/content/Intent;J)V")]
		public static void ScheduleIntent (Context context, Intent intent, long delay) => ScheduleIntent (context, intent, 0, delay);

		[Java ("scheduleIntent", "(Landroid/content/Context;Landroid/content/Intent;IJ)V")]
		public static void ScheduleIntent (Context context, Intent intent, int requestCode, long delay)
		{
			var alarms = (AlarmManager) context.GetSystemService (Context.AlarmService);
			alarms.Set (AlarmType.Rtc, System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + delay, PendingIntent.GetBroadcast (context, requestCode, intent, PendingIntentFlags.UpdateCurrent));
		}
	}
}
