// Stand-in for Xamarin.Android's [Activity]: the Host reads Label, MainLauncher and NoHistory.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
	}
}
