// Stand-in for Android's android.app.Service. Members are added as the app's code calls them.
using System;
using Android.Runtime;

namespace Android.App
{
	public partial class Service : Android.Content.ContextWrapper
	{
		public Service ()
		{
		}

		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
