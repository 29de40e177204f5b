// Stand-in for Android's android.location.Address: a place the geocoder found.
using Java.Util;

namespace Android.Locations
{
	public partial class Address : Java.Lang.Object
	{
		internal string[] Lines;

		public Address (Locale locale)
		{
		}

		public double Latitude { get; set; }

		public double Longitude { get; set; }

		public string Locality { get; set; }

		public string AdminArea { get; set; }

		public string CountryCode { get; set; }

		public string GetAddressLine (int index)
		{
			return index < Lines.Length ? Lines [index] : null;
		}
	}
}
