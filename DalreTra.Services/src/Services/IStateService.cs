/*
 * Declares state lookups: list a country's states by object or country code, and convert between
 * state names and codes within a country.
 */
using System.Collections.Generic;

namespace DorroRen.eCommerce.DalreTra.Services
{
	public interface IStateService
	{
		ServiceResponse<IEnumerable<State>> GetStates(Country country);
		ServiceResponse<IEnumerable<State>> GetStates(string countryCode);
		ServiceResponse<string> GetStateCode(string countryCode, string stateName);
		ServiceResponse<string> GetStateFromCode(string countryCode, string stateCode);
	}
}
