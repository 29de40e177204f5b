// Stand-in for Xamarin.Android's Android.Runtime.JNINativeWrapper: no native frames here, so a callback
// delegate is used as it is.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
