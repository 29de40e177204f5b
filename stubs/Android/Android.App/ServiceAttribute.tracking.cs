// Stand-in for Xamarin.Android's [Service] (a manifest entry; nothing reads it here).
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ServiceAttribute : Attribute
	{
	}
}
