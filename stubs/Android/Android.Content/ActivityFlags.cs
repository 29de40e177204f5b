// Stand-in for Xamarin.Android's Android.Content.ActivityFlags (Intent flags).
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 0x40000000,
		SingleTop = 0x20000000,
		NewTask = 0x10000000,
		ClearTop = 0x04000000,
	}
}
