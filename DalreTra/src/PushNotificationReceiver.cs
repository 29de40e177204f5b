using Android.Content;
using Android.OS;
using Xamarin.ElnoNix.Push;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// Receives the push SDK's broadcasts (set as PushManager's IntentReceiver at start). An opened
	/// push starts the tabs with its extras as the "PUSH_BUNDLE", whose MODE marks push navigation.
	/// </summary>
	[BroadcastReceiver]
	public class PushNotificationReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			if (intent.Action != PushManager.ActionNotificationOpened)
				return;
			var bundle = new Bundle (intent.Extras);
			bundle.PutString ("MODE", "PUSH_NOTIFICATION");
			var tabs = new Intent (context, typeof (TabContainer));
			tabs.PutExtra ("PUSH_BUNDLE", bundle);
			context.StartActivity (tabs);
		}
	}
}
