/*
 * Provides state lists per country, read from bundled asset files at
 * Assets/Locations/{countryCode}/States.txt and kept in a static dictionary shared by all
 * instances for the life of the process. The lookup methods get the list through GetStates and
 * then translate between a state's name and its code. "Any"/"AS" is handled as a pseudo-state that
 * needs no list entry. A country whose list cannot be read is cached with a one-entry placeholder,
 * so later calls return it without reading the asset again.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace DorroRen.eCommerce.DalreTra.Services
{
    public class StateService : ServiceBase, IStateService
    {
        #region Constants
        /// <summary>
        /// Pseudo-state meaning no particular state; GetStateCode maps this name to AnyStateCode
        /// and GetStateFromCode maps the code back, without consulting any list.
        /// </summary>
        public const string AnyState = "Any";
        public const string AnyStateCode = "AS";
        #endregion

        #region Members
        IAuthorizationService authService;
        /// <summary>
        /// Keyed by the country code exactly as passed, so "US" and "us" are separate entries; a
        /// key, once added, is never removed or refreshed.
        /// </summary>
        private static Dictionary<string, List<State>> stateLists = new Dictionary<string, List<State>>();
        #endregion

        #region Constructors
        public StateService(IAuthorizationService authService)
        {
            this.authService = authService;
        }
        #endregion

        #region IStateService Members
        /// <summary>
        /// country must be non-null; its Code becomes the cache key.
        /// </summary>
        ServiceResponse<IEnumerable<State>> IStateService.GetStates(Country country)
        {
            return ((IStateService)this).GetStates(country.Code);
        }

        ServiceResponse<IEnumerable<State>> IStateService.GetStates(string countryCode)
        {
            ServiceResponse<IEnumerable<State>> serviceResponse = new ServiceResponse<IEnumerable<State>>();

            // A null countryCode makes ContainsKey throw ArgumentNullException, which is not
            // caught here.
            if (!stateLists.ContainsKey(countryCode))
            {
                AssetHelper helper = new AssetHelper();
                if (helper.Exists("Assets/Locations/" + countryCode + "/States.txt"))
                {

                    List<State> stateList = null;
                    try
                    {
                        // If parsing throws, stateList stays null and that null is stored below,
                        // where it is then replaced by the placeholder.
                        stateList = Deserialize<List<State>>(helper.Read("Assets/Locations/" + countryCode + "/States.txt"));
                    }
                    catch (Exception ex)
                    {
                        serviceResponse.Exception = ex;
                        Console.WriteLine("Error in GetStates(String): " + ex.Message);
                    }

                    if (!stateLists.ContainsKey(countryCode))
                    {

                        stateLists[countryCode] = stateList;

                    }
                }
                // A missing asset, a parse failure and an empty file are all handled here: the
                // entry becomes one State with Code "Fail" and Name "Please try again.", and
                // callers then receive that as Value.
                if (!stateLists.ContainsKey(countryCode) || stateLists[countryCode] == null || stateLists[countryCode].Count == 0)
                {
                    State fail = new State();
                    fail.Code = "Fail";
                    fail.Name = "Please try again.";
                    List<State> stateList = new List<State>();
                    if (!stateList.Contains(fail))
                    {
                        stateList.Add(fail);
                    }

                    stateLists[countryCode] = stateList;
                }
            }

            // The cached list itself is returned, so a caller that changes it changes what later
            // calls get; GetStateCode and GetStateFromCode copy it first.
            serviceResponse.Value = stateLists[countryCode];

            return serviceResponse;
        }

        /// <summary>
        /// Matches stateName against codes first and names second, using case-sensitive equality.
        /// With an entry Code "OH", Name "Ohio", both "OH" and "Ohio" give "OH", while "ohio" gives
        /// "Fail2".
        /// </summary>
        ServiceResponse<string> IStateService.GetStateCode(string countryCode, string stateName)
        {
            // The list is fetched before stateName is checked, so a null countryCode throws from
            // GetStates first.
            List<State> stateList = new List<State>((((IStateService)this).GetStates(countryCode)).Value);

            if (stateName == null)
                throw new ArgumentNullException("stateName");

            // Returned when nothing matches, including when only the placeholder is cached; a
            // stateName of "Fail" would match the placeholder's code and return "Fail" instead.
            string stateCode = "Fail2";
            if (!String.IsNullOrEmpty(stateName) && stateName.Equals(AnyState))
                stateCode = AnyStateCode;
            else if (stateList != null && stateList.Count > 0)
            {
                State state = stateList.FirstOrDefault(s => s.Code == stateName);
                if (state != null)
                    stateCode = state.Code;
                else
                {
                    state = stateList.FirstOrDefault(s => s.Name == stateName);
                    if (state != null)
                        stateCode = state.Code;
                }
            }

            return new ServiceResponse<string>()
            {
                Value = stateCode,
            };
        }

        /// <summary>
        /// Maps a code back to its name: "AS" gives "Any", an unknown code gives a null Value, and
        /// no Exception is ever set on the response.
        /// </summary>
        ServiceResponse<string> IStateService.GetStateFromCode(string countryCode, string stateCode)
        {
            if (countryCode == null)
                throw new ArgumentNullException("countryCode");
            List<State> stateList = new List<State>((((IStateService)this).GetStates(countryCode)).Value);

            string stateName = null;
            if (!String.IsNullOrEmpty(stateCode) && stateCode.Equals(AnyStateCode))
                stateName = AnyState;
            else if (stateList != null && stateList.Count > 0)
            {
                // GetStates never leaves the list empty, so a null stateCode always reaches this
                // throw.
                if (stateCode == null)
                    throw new ArgumentNullException("stateCode");
                State state = stateList.FirstOrDefault(s => s.Code == stateCode);
                stateName = state == null ? null : state.Name;
            }

            return new ServiceResponse<string>()
            {
                Value = stateName,
            };
        }
        #endregion
    }
}
