// Stand-in for Google Play Services' GooglePlayServicesClient.OnConnectionFailedListener.
namespace Android.Gms.Common
{
	public interface IGooglePlayServicesClientOnConnectionFailedListener
	{
	}
}
