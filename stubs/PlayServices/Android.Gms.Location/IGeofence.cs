// Stand-in for Google Play Services' Geofence interface: a fence known by its request id.
namespace Android.Gms.Location
{
	public interface IGeofence
	{
		string RequestId { get; }
	}
}
