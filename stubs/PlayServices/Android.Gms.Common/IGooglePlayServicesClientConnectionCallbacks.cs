// Stand-in for Google Play Services' GooglePlayServicesClient.ConnectionCallbacks.
using Android.OS;

namespace Android.Gms.Common
{
	public interface IGooglePlayServicesClientConnectionCallbacks
	{
		void OnConnected (Bundle p0);
	}
}
