// Stand-in for Android's PendingIntent flags (Xamarin's Android.App.PendingIntentFlags).
using System;

namespace Android.App
{
	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 134217728,
	}
}
