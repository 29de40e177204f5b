// Stand-in for Google Play Services' Geofence.Builder: a circular fence around a point.
namespace Android.Gms.Location
{
	public partial class GeofenceBuilder : Java.Lang.Object
	{
		readonly Fence fence = new Fence ();

		public GeofenceBuilder SetRequestId (string requestId)
		{
			fence.RequestId = requestId;
			return this;
		}

		public GeofenceBuilder SetCircularRegion (double latitude, double longitude, float radius)
		{
			fence.Center = new Android.Locations.Location ("fence") { Latitude = latitude, Longitude = longitude };
			fence.Radius = radius;
			return this;
		}

		/// <summary>
		/// Ignored here, so no fence expires; Play Services drops a fence once its duration passes.
		/// </summary>
		public GeofenceBuilder SetExpirationDuration (long durationMillis)
		{
			return this;
		}

		public GeofenceBuilder SetTransitionTypes (int transitionTypes)
		{
			return this;
		}

		public IGeofence Build ()
		{
			return fence;
		}

		internal class Fence : Java.Lang.Object, IGeofence
		{
			public string RequestId { get; set; }
			public Android.Locations.Location Center;
			public float Radius;

			public bool Contains (Android.Locations.Location location)
			{
				return Center != null && location != null && Center.DistanceTo (location) <= Radius;
			}
		}
	}
}
