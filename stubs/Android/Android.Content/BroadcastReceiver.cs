// Stand-in for Android's android.content.BroadcastReceiver: a receiver of broadcast intents.
namespace Android.Content
{
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver ()
		{
		}

		public abstract void OnReceive (Context context, Intent intent);
	}
}
