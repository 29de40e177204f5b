// Stand-in for Android's android.os.Bundle. Members are added as the app's code calls them.
using System;
using Android.Runtime;

namespace Android.OS
{
	public partial class Bundle : Java.Lang.Object
	{
		public Bundle ()
		{
		}

		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
