// Stand-in for Android's Service.onStartCommand flags (Xamarin's Android.App.StartCommandFlags).
using System;

namespace Android.App
{
	[Flags]
	public enum StartCommandFlags
	{
	}
}
