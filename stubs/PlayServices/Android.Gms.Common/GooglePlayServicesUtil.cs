// Stand-in for Google Play Services' GooglePlayServicesUtil: this device has the services.
using Android.Content;

namespace Android.Gms.Common
{
	public static partial class GooglePlayServicesUtil
	{
		public static int IsGooglePlayServicesAvailable (Context context)
		{
			return ConnectionResult.Success;
		}
	}
}
