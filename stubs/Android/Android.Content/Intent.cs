// Stand-in for Android's android.content.Intent. Members are added as the app's code calls them.
using System;
using Android.Runtime;

namespace Android.Content
{
	public partial class Intent : Java.Lang.Object
	{
		public Intent ()
		{
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
