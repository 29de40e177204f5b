/*
 * Loads the country list from a bundled asset file and caches it per CountryType in a static
 * dictionary. It also fills a static name-to-code map that the lookup methods read. Both
 * dictionaries are shared by all instances. The lookup methods load the countries first if nothing
 * is cached, so any of the three methods may be called first. A failed load caches a one-entry
 * "Please try again." list with a fail code.
 */
using System;
using DorroRen.eCommerce.DalreTra.Services;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace DorroRen.eCommerce.DalreTra.Services
{
    public class CountryService : ServiceBase, ICountryService
    {
        private const string ApiPath = "{0}Countries/{1}";

        private IAuthorizationService authService;

        public CountryService(IAuthorizationService authService)
        {
            this.authService = authService;
        }

        ServiceResponse<IEnumerable<Country>> ICountryService.GetCountries(CountryType countryType)
        {
            ServiceResponse<IEnumerable<Country>> ServiceReturn = new ServiceResponse<IEnumerable<Country>>();

            AssetHelper aHelper = new AssetHelper();
            // A list with exactly one entry is treated as a failed-load placeholder and reloaded
            // on every call. A real one-country list would also be reloaded each time.
            if (!countryLists.ContainsKey(countryType) || countryLists[countryType] == null || countryLists[countryType].Count == 1)
            {
                List<Country> _countries = null;
                if (aHelper.Exists("Assets/Locations/Countries.txt"))
                {
                    try
                    {
                        _countries = Deserialize<List<Country>>(aHelper.Read("Assets/Locations/Countries.txt"));
                        // Always put the United States first in the list
                        var USIndex = _countries.FindIndex(c => c.Code == "US");
                        var theUS = _countries[USIndex];
                        _countries.RemoveAt(USIndex);
                        _countries.Insert(0, theUS);
                    }
                    catch (Exception ex)
                    {
                        ServiceReturn.Exception = ex;
                        _countries = new List<Country>();
                        _countries.Add(new Country
                        {
                            Code = "fail1",
                            Name = "Please try again."
                        });

                        Console.Error.WriteLine("Exception in GetCountries(countryType) method: {0}", ex.Message);
                    }
                }
                else
                {
                    _countries = new List<Country>();
                    _countries.Add(new Country
                    {
                        Code = "fail2",
                        Name = "Please try again."
                    });
                    Console.WriteLine("File not found: GetCountries(CountryType)");
                }

                // Removing and then adding is equivalent to overwriting the entry for this
                // CountryType.
                if (countryLists.ContainsKey(countryType))
                {
                    countryLists.Remove(countryType);
                }
                countryLists.Add(countryType, _countries);

                // The map is keyed by display name, and the first code seen for a name is kept and
                // never updated. Placeholder loads also add "Please try again." mapped to fail1 or
                // fail2.
                foreach (var c in countryLists[countryType])
                {
                    if (!countryCodeList.ContainsKey(c.Name))
                    {
                        countryCodeList.Add(c.Name, c.Code);
                    }
                }
            }

            ServiceReturn.Value = countryLists[countryType];
            return ServiceReturn;
        }

        ServiceResponse<string> ICountryService.GetCountryCode(string country)
        {
            // Loading is triggered only when no list is cached for any type. The combined Pickup |
            // Delivery flag value is its own dictionary key, separate from the single flags.
            if (countryLists.Count < 1)
            { // Refresh countries
                ((ICountryService)this).GetCountries(CountryType.Pickup | CountryType.Delivery);
            }

            ServiceResponse<string> ServiceReturn = new ServiceResponse<string>();
            // An unknown name throws KeyNotFoundException, and a null name throws
            // ArgumentNullException, rather than returning a response with Error set.
            ServiceReturn.Value = countryCodeList[country];
            return ServiceReturn;
        }

        ServiceResponse<string> ICountryService.GetCountryFromCode(string countryCode)
        {
            // Null or empty input returns a null response object, not a ServiceResponse whose
            // Error is true.
            if (string.IsNullOrEmpty(countryCode))
                return null;
            
            if (countryLists.Count < 1)
            { // Refresh countries
                ((ICountryService)this).GetCountries(CountryType.Pickup | CountryType.Delivery);
            }

            // An unknown code gives a null Value.
            ServiceResponse<string> ServiceReturn = new ServiceResponse<string>();
            // Searches every map entry linearly by code.
            ServiceReturn.Value = countryCodeList.Where(x => x.Value == countryCode).FirstOrDefault().Key;
            return ServiceReturn;
        }

        /// <summary>
        /// Holds the display name to code map that GetCountries fills and both lookup methods read.
        /// </summary>
        private static Dictionary<string, string> countryCodeList = new Dictionary<string, string>();
        private static Dictionary<CountryType, List<Country>> countryLists = new Dictionary<CountryType, List<Country>>();
    }
}
