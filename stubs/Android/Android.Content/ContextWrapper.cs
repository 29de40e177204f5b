// Stand-in for Android's android.content.ContextWrapper: the base of the app's contexts.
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
