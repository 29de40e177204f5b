// Stand-in for Android's android.app.Application. Members are added as the app's code calls them.
using System;
using Android.Runtime;

namespace Android.App
{
	public partial class Application : Android.Content.ContextWrapper
	{
		public Application ()
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
