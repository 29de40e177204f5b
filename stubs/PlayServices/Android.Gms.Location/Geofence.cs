// Stand-in for Google Play Services' Geofence constants.
namespace Android.Gms.Location
{
	public static partial class Geofence
	{
		public const int GeofenceTransitionEnter = 1;
		public const long NeverExpire = -1;
	}
}
