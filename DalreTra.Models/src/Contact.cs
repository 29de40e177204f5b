/*
 * Holds one contact's name, phone, branch and email as read from the web API's contact JSON under
 * the DataMember names, and joins first and last name for display.
 */
using System;
using System.Runtime.Serialization;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra
{
    [PreserveAttribute(AllMembers = true)]
    [DataContract(Name = "contact", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class Contact : BaseModel
    {
        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }

        [DataMember(Name = "last_name")]
        public string LastName { get; set; }

        [DataMember(Name = "phone_number")]
        public string PhoneNumber { get; set; }

        [DataMember(Name = "branch_name")]
        public string BranchName { get; set; }

        [DataMember(Name = "email_address")]
        public string EmailAddress { get; set; }

		public string GetContactName()
		{
			// String.Format prints a null part as empty, so FirstName "A" with LastName "B" gives
			// "A B", and a null LastName gives "A " with a trailing space.
			return String.Format("{0} {1}", this.FirstName, this.LastName);
		}
    }
}
