// Stand-in for Xamarin.Android's Android.Content.ActivityFlags (Intent flags).
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 0x40000000,
	}
}
