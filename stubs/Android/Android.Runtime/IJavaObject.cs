// Stand-in for Xamarin.Android's Android.Runtime.IJavaObject: a managed object with a Java-side handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}
}
