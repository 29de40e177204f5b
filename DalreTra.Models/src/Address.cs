/*
 * Address is a data-contract model of a postal address whose members are filled from the JSON keys
 * named in each DataMember attribute. getCities sends a web request and reads the response body as
 * a JSON array of addresses. GetCityAndState, GetFormattedAddress and GetEncodedAddress build
 * display or URL strings from whichever parts are non-empty. Clone returns a separate Address
 * carrying the same values.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Net;
using System.Runtime.Serialization;
using System.Web;




namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Preserve(AllMembers=true) stops the Android linker from removing members that are reached
    /// only through reflection during serialization. The C# property names differ from the JSON
    /// keys, so rename the DataMember names only together with the service contract.
    /// </summary>
    [Android.Runtime.Preserve(AllMembers=true)]
    [DataContract(Name="address", Namespace="http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Address : BaseModel, ILocation, System.ICloneable
    {
        [DataMember(Name = "company")]
        public string CompanyName { get; set; }
        [DataMember(Name = "address1")]
        public string Address1 { get; set; }
        [DataMember(Name = "address2")]
        public string Address2 { get; set; }
        [DataMember(Name = "city")]
        public string City { get; set; }
        [DataMember(Name = "county")]
        public string County { get; set; }
        [DataMember(Name = "state_code")]
        public string StateCode { get; set; }
        [DataMember(Name = "country_code")]
        public string CountryCode { get; set; }
        [DataMember(Name = "postal_code")]
        public string PostalCode { get; set; }

        public Address()
        {
            //Ctor
        }

        /// <summary>
        /// Calls GetResponse, deserializes the response stream as Address[], and copies the array
        /// into a new list. The response is closed in the finally block whether or not reading
        /// succeeds. Only a WebException is caught and logged to standard error; a failure while
        /// deserializing propagates to the caller.
        /// </summary>
        public static List<Address> getCities(WebRequest myRequest)
        {
            WebResponse myResponse = null;
            List<Address> returnList = null;

            try
            {
                myResponse = myRequest.GetResponse();

                DataContractJsonSerializer s = new DataContractJsonSerializer(typeof(Address[]));
                Address[] returnArray = (Address[])s.ReadObject(myResponse.GetResponseStream());
                returnList = new List<Address>(returnArray);
            }
            catch (WebException we)
            {
                System.Console.Error.WriteLine("Exception in getCities() method: {0}", we);
            }
            finally
            {
                if (myResponse != null)
                {
                    myResponse.Close();
                }
            }

            // A WebException from GetResponse leaves myResponse null, so that path returns null
            // instead of a list.
            if (myResponse != null)
            {
                return returnList;
            }
            else
            {

                return null;
            }
        }



        public string GetCityAndState()
        {
            // Both parts must be non-empty. City "Dallas" with StateCode "TX" gives "Dallas, TX";
            // if either part is null or empty, the result is string.Empty.
            return !string.IsNullOrEmpty(City) && !string.IsNullOrEmpty(StateCode) ? string.Format("{0}, {1}", City, StateCode) : string.Empty;
        }

        /// <summary>
        /// Each non-empty part is followed by a space, so the result can end with a space when
        /// PostalCode is empty. For example, Address1 "1 Main St", City "Dallas", StateCode "TX",
        /// CountryCode "US" and PostalCode "75001" give "1 Main St Dallas, TX US 75001". When every
        /// part is empty, the result is "".
        /// </summary>
        public string GetFormattedAddress()
        {
            var address = new StringBuilder();

            if (!string.IsNullOrEmpty(Address1))
            {
                address.Append(Address1);
                address.Append(" ");
            }
            if (!string.IsNullOrEmpty(Address2))
            {
                address.Append(Address2);
                address.Append(" ");
            }

            // The ", " separator is written only when City and StateCode are both present; when
            // only one is present, that part is followed by a plain space.
            if (!string.IsNullOrEmpty(City) && !string.IsNullOrEmpty(StateCode))
            {
                address.Append(City);
                address.Append(", ");
                address.Append(StateCode);
                address.Append(" ");
            }
            else
            {
                if (!string.IsNullOrEmpty(City))
                {
                    address.Append(City);
                    address.Append(" ");
                }
                if (!string.IsNullOrEmpty(StateCode))
                {
                    address.Append(StateCode);
                    address.Append(" ");
                }
            }

            if (!string.IsNullOrEmpty(CountryCode))
            {
                address.Append(CountryCode);
                address.Append(" ");
            }

            if (!string.IsNullOrEmpty(PostalCode))
            {
                address.Append(PostalCode);
            }

            return address.ToString();
        }

        /// <summary>
        /// Uses the same order as GetFormattedAddress but never inserts a comma, then URL-encodes
        /// the whole string. HttpUtility.UrlEncode turns spaces into "+", so "1 Main St Dallas TX"
        /// becomes "1+Main+St+Dallas+TX".
        /// </summary>
        public string GetEncodedAddress()
        {
            var address = new StringBuilder();

            if (!string.IsNullOrEmpty(Address1))
            {
                address.Append(Address1);
                address.Append(" ");
            }

            if (!string.IsNullOrEmpty(Address2))
            {
                address.Append(Address2);
                address.Append(" ");
            }

            if (!string.IsNullOrEmpty(City))
            {
                address.Append(City);
                address.Append(" ");
            }

            if (!string.IsNullOrEmpty(StateCode))
            {
                address.Append(StateCode);
                address.Append(" ");
            }

            if (!string.IsNullOrEmpty(CountryCode))
            {
                address.Append(CountryCode);
                address.Append(" ");
            }

            if (!string.IsNullOrEmpty(PostalCode))
            {
                address.Append(PostalCode);
            }

            return HttpUtility.UrlEncode(address.ToString());
        }

        public override string ToString()
        {
            // A null part prints as "[null]", while an empty string prints as nothing. The
            // company, street lines and postal code are not included.
            return string.Format("{0},  {1}, {2}", City ?? "[null]", StateCode ?? "[null]", CountryCode ?? "[null]");
        }

        public object Clone()
        {
            // MemberwiseClone already copies every field, including those inherited from
            // BaseModel. The assignments below store the same values again, and because strings
            // are immutable, the clone's string properties behave independently of the original's.
            Address newAddress = MemberwiseClone() as Address;
            newAddress.Address1 = Address1;
            newAddress.Address2 = Address2;
            newAddress.City = City;
            newAddress.CompanyName = CompanyName;
            newAddress.CountryCode = CountryCode;
            newAddress.County = County;
            newAddress.PostalCode = PostalCode;
            newAddress.StateCode = StateCode;

            return newAddress;
        }
    }
}
