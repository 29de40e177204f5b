// Stand-in for Android's android.net.Uri. Members are added as the app's code calls them.
using System;
using Android.Runtime;

namespace Android.Net
{
	public partial class Uri : Java.Lang.Object
	{
		public Uri ()
		{
		}

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
