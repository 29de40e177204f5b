/*
 * City holds a city name plus GPS strings, and its static methods load city lists for a country
 * and state from bundled asset files. Results are cached in a static dictionary keyed by country
 * code and then state code. Every caller shares this cache. A missing or unreadable file yields a
 * single "Please try again." placeholder city. getCityNames fills the cache through GetCities when
 * needed and then reads names straight from it.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers=true)]
    [DataContract(Name="cities", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class City : BaseModel
    { 
        #region Constant(s)

		private const string ApiPath = "{0}Cities/{1}/{2}";

        #endregion Constant(s)

        #region Field(s)

		/// <summary>
		/// The outer key is the country code and the inner key is the state code. Entries are never
		/// removed.
		/// </summary>
		private static Dictionary<string, Dictionary<string, IEnumerable<City>>> cityLists = new Dictionary<string, Dictionary<string, IEnumerable<City>>>();

        #endregion Field(s)

        #region Properties

		[DataMember(Name="name")]
        public string Name { get; set; }
		
		/// <summary>
		/// The GPS properties have no DataMember, so JSON never fills them.
		/// </summary>
		public string GPSLongitude { get; set; }
		
		public string GPSLatitude { get; set; }

        #endregion Properties

        #region Constructor(s)

        public City() {}

        #endregion Constructor(s)

        #region Method(s)

        /// <summary>
        /// Gets the cities.
        /// </summary>
        /// <param name='country'>
        /// Country.
        /// </param>
        /// <param name='state'>
        /// State.
        /// </param>
		public static IEnumerable<City> GetCities(Country country, State state)
		{
			// Only the Country and State objects are checked for null; their Code values are
			// passed on unchecked.
			if (country == null) throw new ArgumentNullException("country");
			if (state == null) throw new ArgumentNullException("state");

			return GetCities(country.Code, state.Code);
		}

		/// <summary>
		/// Gets the cities.
		/// </summary>
		/// <param name='countryCode'>
		/// Country code.
		/// </param>
		/// <param name='stateCode'>
		/// State code.
		/// </param>
		public static IEnumerable<City> GetCities(string countryCode, string stateCode)
		{
		    List<AssetCity> cities = null;
		    IEnumerable<City> outputCities = null;
            // The country's inner dictionary is created even when no asset file exists for the
            // state.
            if (!cityLists.ContainsKey(countryCode))
            {
                cityLists.Add(countryCode, new Dictionary<string, IEnumerable<City>>());
            }

            AssetHelper assetHelper = new AssetHelper();
            // For example, countryCode "US" with stateCode "TX" reads
            // "Assets/Locations/US/TX/City.txt", which is expected to hold a JSON array of
            // AssetCity entries.
            if (assetHelper.Exists("Assets/Locations/" + countryCode + "/" + stateCode + "/City.txt"))
            {
                try
                {
                    cities = BaseModel.Deserialize<List<AssetCity>>(assetHelper.Read(@"Assets/Locations/" + countryCode + "/" + stateCode + "/City.txt"));
                    // Select is deferred, so the cached value calls AssetCity.City each time it is
                    // enumerated. That property returns the same City instance for each entry.
                    outputCities = cities.Select(c => c.City);
                }
                catch(Exception ex)
                {
                    // Any read or deserialize error, including a null list that makes Select
                    // throw, is logged here. outputCities then stays null, and the placeholder
                    // below is used.
                    Console.Error.WriteLine("Error in GetCities(string, string): {0}", ex);
                }
            }

            if (outputCities == null)
            {
                var list = new List<City>();
                list.Add(new City()
                        {
                            Name = "Please try again.",
                        });
                outputCities = list;
            }

            // The first result for a pair is stored, and a list read from the file replaces a
            // placeholder cached by an earlier failed read.
            if (cities != null || !cityLists[countryCode].ContainsKey(stateCode))
            {
                cityLists[countryCode][stateCode] = outputCities;
            }
		    
            // Cities whose Name is null, such as entries with no "n" key, are filtered out. A new
            // list is built on every call.
            return cityLists[countryCode][stateCode].Where(city => city.Name != null).ToList();
		}

        public static List<string> getCityNames(string countryCode, string stateCode)
        {
            // Once a country and state pair is cached, including a cached placeholder, this method
            // never reloads it. Unlike GetCities, it does not filter out null names.
            if (!cityLists.ContainsKey(countryCode) || !cityLists[countryCode].ContainsKey(stateCode))
            {
                GetCities(countryCode, stateCode);
            }

            return cityLists[countryCode][stateCode].Select(city => city.Name).ToList();

        }

        #endregion Method(s)
	}
}
