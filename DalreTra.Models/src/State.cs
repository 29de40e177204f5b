/*
 * Loads state lists per country code from bundled text assets and caches them for the whole
 * process. The first time a code is requested, GetStates reads Assets/Locations/<code>/States.txt.
 * It stores the deserialized list, or a one-entry placeholder when the file is missing, unreadable
 * or empty. GetAllStateStrings turns that list into state names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "states", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class State : BaseModel
    {
        private const string ApiPath = "{0}States/{1}";
        public const string AnyState = "Any";
        public const string AnyStateCode = "AS";
        /// <summary>
        /// Keyed by country code; once a code has an entry, even the placeholder, that entry is
        /// returned as it is and the file is not read again.
        /// </summary>
        private static Dictionary<string, List<State>> stateLists = new Dictionary<string, List<State>>();

        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "country_code")]
        public string CountryCode { get; set; }

		

        /// <summary>
        /// country must be non-null; only its Code is used.
        /// </summary>
        public static List<State> GetStates(Country country)
        {
			return GetStates (country.Code);
        }

		public static List<State> GetStates(string countryCode)
		{
			// A null countryCode makes ContainsKey throw ArgumentNullException.
			if(!stateLists.ContainsKey(countryCode))
			{
				AssetHelper helper = new AssetHelper();
				if (helper.Exists("Assets/Locations/" + countryCode + "/States.txt")) 
				{
					List<State> retVal = null;
					try{

						retVal = Deserialize<List<State>>(helper.Read("Assets/Locations/" + countryCode + "/States.txt"));

					}
					catch(Exception ex){
						Console.WriteLine("Error in GetStates(String): " + ex.Message);
					}

					if (stateLists.ContainsKey(countryCode)) {
						stateLists [countryCode] = retVal;
					} else {
						stateLists.Add (countryCode, retVal);
					}
				}

                // Covers a missing file, a failed read and an empty list alike; each ends with a
                // one-item list whose Code is "Fail".
                if (!stateLists.ContainsKey(countryCode) || stateLists[countryCode] == null || stateLists[countryCode].Count == 0)
                {
                    State item = new State();
                    item.Code = "Fail";
                    item.Name = "Please try again.";

                    List<State> states = new List<State>();
                    if (!states.Contains(item))
                    {
                        states.Add(item);
                    }

                    stateLists[countryCode] = states;
                }
			}
				
			return stateLists[countryCode];
		}

		public static List<string> GetAllStateStrings(string countryCode)
		{
            List<string> states = new List<string>();
            // Exact, case-sensitive match: only "fail" skips the lookup, and any other code, such
            // as "Fail", goes through GetStates.
            if (countryCode == "fail")
            {
                states.Add("Please try again.");
            }
            else
            {
                // Names come out in the list's order, so a placeholder list gives the single name
                // "Please try again.".
                List<State> results = GetStates(countryCode);

                foreach (State state in results)
                {
                    states.Add(state.Name);
                }
            }
            return states;
		}
    }
}
