// Stand-in for Android's android.content.Intent: the system's boot and shutdown broadcasts, setting
// the data URI, and the extras a broadcast passes on (the geofence ids).
using Android.OS;

namespace Android.Content
{
	public partial class Intent
	{
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionShutdown = "android.intent.action.ACTION_SHUTDOWN";

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public Intent PutExtras (Bundle extras)
		{
			E.PutAll (extras);
			return this;
		}

		public string[] GetStringArrayExtra (string name)
		{
			return extras == null ? null : extras.Get (name) as string[];
		}
	}
}
