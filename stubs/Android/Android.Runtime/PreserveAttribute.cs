// Stand-in for Xamarin.Android's Android.Runtime.PreserveAttribute: tells the linker to keep a type.
// There is no linker here, so it only carries its values.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
	}
}
