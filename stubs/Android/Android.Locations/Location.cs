// Stand-in for Android's android.location.Location: a point, and the great-circle distance between two.
using System;

namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
		public Location (string provider)
		{
		}

		public double Latitude { get; set; }

		public double Longitude { get; set; }

		/// <summary>Meters along the great circle (haversine, mean earth radius).</summary>
		public float DistanceTo (Location dest)
		{
			double rad = Math.PI / 180, dLat = (dest.Latitude - Latitude) * rad, dLon = (dest.Longitude - Longitude) * rad;
			double a = Math.Pow (Math.Sin (dLat / 2), 2) + Math.Cos (Latitude * rad) * Math.Cos (dest.Latitude * rad) * Math.Pow (Math.Sin (dLon / 2), 2);
			return (float)(2 * 6371009 * Math.Asin (Math.Sqrt (a)));
		}
	}
}
