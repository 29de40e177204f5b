// Stand-in for Xamarin.Android's Android.Views.GravityFlags.
using System;

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		Center = 17,
	}
}
