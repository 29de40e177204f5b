// Stand-in for Android's android.app.Activity. Members are added as the app's code calls them.
using System;
using Android.Runtime;

namespace Android.App
{
	public partial class Activity : Android.Content.ContextWrapper
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
