// Stand-in for Android's android.os.Handler on the main thread: runs posted work and messages
// there through the Host's queue.
using System;

namespace Android.OS
{
	public partial class Handler : Java.Lang.Object
	{
		public bool Post (Action action)
		{
			Android.App.Host.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Android.App.Host.PostDelayed (action, delayMillis);
			return true;
		}

		public virtual void HandleMessage (Message msg)
		{
		}
	}
}
