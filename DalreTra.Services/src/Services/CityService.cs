/*
 * Reads a city list for a country and state from a bundled asset file and keeps it in a static
 * two-level cache keyed by country code and then state code, shared by all instances. The asset is
 * read again on every call, even when a list is cached. A missing or unreadable file yields a
 * single "Please try again." entry. That entry is cached only when nothing is cached yet, so an
 * earlier good list survives a later failure.
 */
using System;
using DorroRen.eCommerce.DalreTra.Services;
using System.Collections.Generic;
using System.Linq;

namespace DorroRen.eCommerce.DalreTra.Services
{
    public class CityService : ServiceBase, ICityService
    {
        private const string ApiPath = "{0}Cities/{1}/{2}";

        private IAuthorizationService authService;

        public CityService(IAuthorizationService authService)
        {
            this.authService = authService;
        }

        ServiceResponse<IEnumerable<City>> ICityService.GetCities(string countryCode, string stateCode)
        {
            ServiceResponse<IEnumerable<City>> ServiceReturn = new ServiceResponse<IEnumerable<City>>();
            List<AssetCity> _cities = null;
            IEnumerable<City> cities = null;
            // A null countryCode makes ContainsKey throw ArgumentNullException, which is not
            // caught here.
            if (!cityLists.ContainsKey(countryCode))
            {
                cityLists.Add(countryCode, new Dictionary<string, IEnumerable<City>>());
            }

            AssetHelper aHelper = new AssetHelper();
            if (aHelper.Exists("Assets/Locations/" + countryCode + "/" + stateCode + "/City.txt"))
            {
                try
                {
                    _cities = Deserialize<List<AssetCity>>(aHelper.Read("Assets/Locations/" + countryCode + "/" + stateCode + "/City.txt"));
                    // Select is deferred, so the cached sequence projects _cities again each time
                    // it is enumerated. If the file holds JSON null, _cities is null and Select
                    // throws, which the catch records.
                    cities = _cities.Select(c => c.City);
                }
                catch (Exception ex)
                {
                    ServiceReturn.Exception = ex;
                    Console.Error.WriteLine("Error in GetCities(string, string): {0}", ex.Message);
                }
            }

            if (cities == null)
            {
                List<City> localCities = new List<City>();
                localCities.Add(new City { Name = "Please try again." });
                cities = localCities;
            }

            // A list read from the file replaces a placeholder cached by an earlier failed read.
            if (_cities != null || !cityLists[countryCode].ContainsKey(stateCode))
            {
                cityLists[countryCode][stateCode] = cities;
            }

            // GetCities does not need to back-up to the heirarchy refresh because countries and states are done before cities
            ServiceReturn.Value = cityLists[countryCode][stateCode].Where(city => city.Name != null).ToList();
            return ServiceReturn;
        }

        private static Dictionary<string, Dictionary<string, IEnumerable<City>>> cityLists = new Dictionary<string, Dictionary<string, IEnumerable<City>>>();
    }
}
