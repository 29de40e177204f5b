namespace DorroRen.eCommerce.DalreTra.Services
{
    using System.Collections.Generic;

    public interface ICityService
    {
        /// <summary>
        /// Cities are looked up by country code and state code together.
        /// </summary>
        ServiceResponse<IEnumerable<City>> GetCities(string countryCode, string stateCode);
    }
}
