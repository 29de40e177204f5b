// Stand-in for Android's android.content.ContextWrapper. Members are added as the app's code calls them.
using System;
using Android.Runtime;

namespace Android.Content
{
	public partial class ContextWrapper : Context
	{
		public ContextWrapper ()
		{
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
