using Android.Content;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// Receives the push SDK's broadcasts (set as PushManager's IntentReceiver at start).
	/// </summary>
	[BroadcastReceiver]
	public class PushNotificationReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
		}
	}
}
