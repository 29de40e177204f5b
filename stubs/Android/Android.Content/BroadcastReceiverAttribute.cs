// Stand-in for Xamarin.Android's [BroadcastReceiver] (a manifest entry; nothing reads it here).
using System;

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
	}
}
