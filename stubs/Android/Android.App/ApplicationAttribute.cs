// Stand-in for Xamarin.Android's [Application]: marks the class the Host creates at start.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ApplicationAttribute : Attribute
	{
		public bool Debuggable { get; set; }
	}
}
