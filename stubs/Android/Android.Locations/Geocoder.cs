// Stand-in for Android's android.location.Geocoder: both directions over the place table the run
// gives, the file named by DALRETRA_PLACES or else places.txt beside the program, a line a place:
// city|state|state code|country code|latitude|longitude. A name is found by its "City, ST";
// a point gives the nearest place.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.Content;
using Java.Util;

namespace Android.Locations
{
	public partial class Geocoder : Java.Lang.Object
	{
		static List<Address> places;

		public Geocoder (Context context, Locale locale)
		{
		}

		static List<Address> Places {
			get {
				return places ?? (places = File.ReadAllLines (Environment.GetEnvironmentVariable ("DALRETRA_PLACES") ?? Path.Combine (AppContext.BaseDirectory, "places.txt"))
					.Where (l => !l.StartsWith ("#")).Select (l => l.Split ('|')).Select (p => new Address (Locale.Default) {
						Locality = p [0], AdminArea = p [1], CountryCode = p [3],
						Latitude = double.Parse (p [4], CultureInfo.InvariantCulture), Longitude = double.Parse (p [5], CultureInfo.InvariantCulture),
						Lines = new [] { p [0] + ", " + p [2], p [3] }
					}).ToList ());
			}
		}

		public IList<Address> GetFromLocation (double latitude, double longitude, int maxResults)
		{
			var here = new Location ("geocoder") { Latitude = latitude, Longitude = longitude };
			return Places.OrderBy (p => here.DistanceTo (new Location ("geocoder") { Latitude = p.Latitude, Longitude = p.Longitude })).Take (maxResults).ToList ();
		}

		public IList<Address> GetFromLocationName (string locationName, int maxResults)
		{
			return Places.Where (p => locationName.Contains (p.Lines [0])).Take (maxResults).ToList ();
		}
	}
}
