// Stand-in for Android's AlarmManager alarm types (Xamarin's Android.App.AlarmType).
namespace Android.App
{
	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
	}
}
