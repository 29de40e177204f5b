namespace DorroRen.eCommerce.DalreTra.Services
{
    using System.Collections.Generic;

    public interface ICountryService
    {
        ServiceResponse<IEnumerable<Country>> GetCountries(CountryType countryType);
        /// <summary>
        /// Takes a country string and returns a code; GetCountryFromCode goes the other way.
        /// </summary>
        ServiceResponse<string> GetCountryCode(string country);
        ServiceResponse<string> GetCountryFromCode(string countryCode);
    }
}
