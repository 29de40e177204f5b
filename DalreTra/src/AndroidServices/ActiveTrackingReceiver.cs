using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace DorroRen.eCommerce.DalreTra.AndroidServices
{
	/// <summary>
	/// Turns the alarm and geofence broadcasts that ActiveTrackingService arms, and the device's boot
	/// and shutdown, into starts of the service whose data path names the request; the broadcast's
	/// extras (the geofence event) go along.
	/// </summary>
	[BroadcastReceiver]
	[IntentFilter(new[] { IntervalActionName, GeofenceActionName, Intent.ActionBootCompleted, Intent.ActionShutdown })]
	public class ActiveTrackingReceiver : BroadcastReceiver
	{
		private const string IntervalActionName = "dorroren.ecommerce.dalretra.ACTIVE_TRACKING_INTERVAL";
		private const string GeofenceActionName = "dorroren.ecommerce.dalretra.ACTIVE_TRACKING_GEOFENCE";

		private static readonly Dictionary<string, string> Paths = new Dictionary<string, string>
		{
			{ IntervalActionName, "/Interval" },
			{ GeofenceActionName, "/Geofence" },
			{ Intent.ActionBootCompleted, "/BootCompleted" },
			{ Intent.ActionShutdown, "/Shutdown" }
		};

		public override void OnReceive(Context context, Intent intent)
		{
			Intent serviceIntent = ServiceIntent(context, Paths[intent.Action]);
			if (intent.Extras != null)
			{
				serviceIntent.PutExtras(intent.Extras);
			}
			context.StartService(serviceIntent);
		}

		/// <summary>
		/// The intent that starts ActiveTrackingService for the request the path names, e.g. "/OnResume".
		/// </summary>
		public static Intent ServiceIntent(Context context, string path)
		{
			return new Intent(context, typeof(ActiveTrackingService)).SetData(Android.Net.Uri.Parse(((DalreTraApplication)context.ApplicationContext).AppContent + path));
		}
	}
}
