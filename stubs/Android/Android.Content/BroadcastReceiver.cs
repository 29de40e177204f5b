// Stand-in for Android's android.content.BroadcastReceiver: a receiver of broadcast intents.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver ()
		{
		}

		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract void OnReceive (Context context, Intent intent);
	}
}
