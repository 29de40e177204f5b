// Stand-in for Android's android.app.Application: created by the Host before the first activity.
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

		public static Android.Content.Context Context {
			get { return Host.Application; }
		}

		public virtual void OnCreate ()
		{
		}
	}
}
