/*
 * Holds one check call record, sent to the web API under snake_case member names, along with load
 * data that is not serialized. A single static instance is shared: NewCheckCall replaces it with a
 * fresh record for a parsed load id, and Instance returns it, creating an empty one if none exists
 * yet. SetInternalNotes fills InternalNotes from the user's current city and state.
 */
using System;
using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
    [Android.Runtime.Preserve(AllMembers = true)]
    [DataContract(Name = "check_call", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class CheckCall : BaseModel, ILocation
    {
        public const int MAX_NOTES_LENGTH = 255;


        /// <summary>
        /// LoadId, LoadContact and IgnoreLocationRetrieval have no DataMember, so they are not
        /// serialized.
        /// </summary>
        public int LoadId;
        public Contact LoadContact;
        /// <summary>
        /// Shared by NewCheckCall and Instance, so each NewCheckCall call discards the previous
        /// record.
        /// </summary>
        private static CheckCall _instance;

        [DataMember(Name = "city")]
        public string City { get; set; }
        [DataMember(Name = "country_code")]
        public string CountryCode { get; set; }
        [DataMember(Name = "county")]
        public string County { get; set; }
        [DataMember(Name = "internal_notes")]
        public string InternalNotes { get; set; }
        [DataMember(Name = "notes")]
        public string Notes { get; set; }
        [DataMember(Name = "problem")]
        public bool Problem { get; set; }
        [DataMember(Name = "state_code")]
        public string StateCode { get; set; }

        public bool IgnoreLocationRetrieval { get; set; }

        private CheckCall()
        {
            
        }

        public static CheckCall NewCheckCall(string LoadId) {
            _instance = new CheckCall();
            // Int32.Parse throws on null or non-numeric text such as "abc"; by then _instance
            // already holds the new record with LoadId 0.
            _instance.LoadId = Int32.Parse(LoadId);
            return _instance;
        }

        public static CheckCall Instance {
            get {
                if (_instance == null) {
                    // An instance created lazily here keeps LoadId 0.
                    _instance = new CheckCall();
                }
                return _instance;
            }
        }

        public void SetInternalNotes() {
            string currentLocation = null;
            try
            {
                currentLocation = User.CurrentCity + ", " + User.CurrentState;
                // Caps the text at 250 characters, so a 260-character location keeps only its
                // first 250.
                if (currentLocation.Length > 250) {
                    currentLocation = currentLocation.Substring(0, 250);
                }
            }
            catch(Exception e)
            {
                // The exception is logged, not rethrown.
                Console.WriteLine("Exception storing location to InternalNotes field\r\n" + e);
            }

            // If no location text was built, any existing InternalNotes value is kept.
            if (!String.IsNullOrEmpty(currentLocation)) {
                InternalNotes = currentLocation;
            }
        }

    }
}
