// Stands in for the push SDK's Java classes com.elnonix.UAirship and com.elnonix.push.PushManager: take-off
// keeps the application; the push manager keeps the device's tags and the app's push intent receiver class.
using System.Collections.Generic;
using Android.Runtime;

namespace ElnoNix.JavaSide
{
	[Java ("com/elnonix/UAirship")]
	static class UAirship
	{
		public static Android.App.Application application;

		[Java ("takeOff", "(Landroid/app/Application;)V")]
		public static void TakeOff (Android.App.Application application) => UAirship.application = application;
	}

	[Java ("com/elnonix/push/PushManager")]
	sealed class PushManager
	{
		static readonly PushManager shared = new PushManager ();
		HashSet<object> tags = new HashSet<object> ();
		public Java.Lang.Class intentReceiver;

		[Java ("shared", "()Lcom/elnonix/push/PushManager;")]
		public static PushManager Shared () => shared;

		[Java ("getTags", "()Ljava/util/Set;")]
		public HashSet<object> GetTags ()
		{
			lock (this)
				return new HashSet<object> (tags);
		}

		public void SetTags (HashSet<object> tags)
		{
			lock (this)
				this.tags = new HashSet<object> (tags);
		}

		[Java ("setIntentReceiver", "(Ljava/lang/Class;)V")]
		public void SetIntentReceiver (Java.Lang.Class receiver) => intentReceiver = receiver;
	}
}
