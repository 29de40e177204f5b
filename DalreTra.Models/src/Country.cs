/*
 * Loads country lists from a bundled text asset, caches them per CountryType, and keeps a shared
 * name-to-code map filled from every list it loads. GetCountries reads and deserializes
 * Assets/Locations/Countries.txt on a cache miss and moves the US entry to the front. On any
 * failure it stores a one-entry placeholder list instead. getCountryNames reads the shared map and
 * loads a list first only when the map is empty. Both caches are static and last for the whole
 * process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Web;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "countries", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Country : BaseModel
    {
        private const string ApiPath = "{0}Countries/{1}";
        /// <summary>
        /// Name-to-code pairs from every list GetCountries has built, across all country types;
        /// entries are only added, and the first code seen for a name wins.
        /// </summary>
        private static Dictionary<string, string> countryCodeList = new Dictionary<string, string>();
        /// <summary>
        /// One list per CountryType; a reload replaces the stored list rather than merging into it.
        /// </summary>
        private static Dictionary<CountryType, List<Country>> countryLists = new Dictionary<CountryType, List<Country>>();

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "code")]
        public string Code { get; set; }

		public static string DefaultCountryCode = "US";
		
        public static List<Country> GetCountries(CountryType countryType)
        {
			var helper = new AssetHelper ();
			// Reloads on a miss, a null entry, or a list of exactly one item, so a stored
			// placeholder list is tried again on the next call, and so is any list that holds a
			// single country.
			if (!countryLists.ContainsKey (countryType) || countryLists[countryType] == null || countryLists[countryType].Count == 1) 
			{
                List<Country> countries = null;
				if (helper.Exists("Assets/Locations/Countries.txt")) 
                {
					try
                    {
                        countries = Deserialize<List<Country>>(helper.Read("Assets/Locations/Countries.txt"));

                        // If no entry has code US, FindIndex returns -1, the indexer below throws,
                        // and the catch stores the fail1 placeholder.
                        int usIndex = countries.FindIndex(c => c.Code == "US");

                        Country item = countries[usIndex];

                        // Removing and then inserting at index 0 moves US to the front; the other
                        // countries keep their file order.
                        countries.RemoveAt(usIndex);
                        countries.Insert(0, item);
                    }
					catch (Exception ex)
                    {
                        countries = new List<Country>();
                        Country error = new Country();
                        error.Code = "fail1";
                        error.Name = "Please try again.";
                        countries.Add(error);

                        Console.Error.WriteLine("Exception in GetCountries(countryType) method: {0}", ex);
                    }
				}
                else 
                {
                    countries = new List<Country>();
                    Country error = new Country();
                    error.Code = "fail2";
                    error.Name = "Please try again.";
                    countries.Add(error);

                    Console.WriteLine("File not found: GetCountries(CountryType)");
                }
                // Remove then Add replaces any earlier list for this type; Remove on a missing key
                // does nothing.
                countryLists.Remove (countryType);
                countryLists.Add(countryType, countries);
                
                foreach (Country country in countryLists[countryType]) 
                {
					// Placeholder entries go into the name map too, so it can hold "Please try
					// again." mapped to fail1 or fail2.
					if(!countryCodeList.ContainsKey(country.Name))
					{
						countryCodeList.Add(country.Name, country.Code);
					}
                }
			}

            return countryLists[countryType];
        }



        /// <summary>
        /// Returns the names from the shared map, covering every type loaded so far; countryType
        /// matters only when the map is empty and a first load is needed, and after a failed first
        /// load the result is the single placeholder name.
        /// </summary>
        public static List<string> getCountryNames(CountryType countryType)
        {
			if (countryCodeList.Count == 0) {
				GetCountries(countryType);
			}
			List<string> list = new List<string>();
			foreach (string country in countryCodeList.Keys) {
				list.Add (country);
			}
            return list;
        }
    }

    public class CountryList : List<Country> { }
}
