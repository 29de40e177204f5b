/*
 * Describes a user profile as the JSON data contract user_profile: credentials, device, locale,
 * time format, unit of measure, contact details and a pipe-separated roles string. The static
 * current country, state, city and Hydrated sit outside the contract. Members marked
 * EmitDefaultValue=false are left out of the JSON when null. push_accepted, user_name, password
 * and uuid are always written. Truck reads UnitOfMeasure and treats "1" as metric.
 */
using System;
using System.Security.Cryptography;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using Android.Runtime;
using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra {
    [Preserve(AllMembers = true)]
    [DataContract(Name = "user_profile", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
    public class User : BaseModel
    {
        /// <summary>
        /// Static, so one value is shared by every User instance and none of it is serialized.
        /// </summary>
        [IgnoreDataMember]
        public static string CurrentCountry { get; set; }
        
        [IgnoreDataMember]
        public static string CurrentState { get; set; }
        
        [IgnoreDataMember]
        public static string CurrentCity { get; set; }
        
        [IgnoreDataMember]
        public static bool Hydrated { get; private set; }
        
        private const string certificateHash = "3EA325398F3AB2B91E4A39C32A3772D30F218F10";
        private const string authorizationHeader = "Authorization";
        private const string dateHeader = "X-Date";
        private const string headerDateFormat = "yyyy-MM-ddTHH:mm:ssZ";
        private List<string> _rolesList;

		/// <summary>
		/// UUID holds a value even before a real one is assigned.
		/// </summary>
		public User() {
			UUID = "Uninitialized";
		}

		[DataMember(Name = "carrier_code", EmitDefaultValue = false)]
		public string CarrierCode { get; set; }

		[DataMember(Name = "device_type", EmitDefaultValue = false)]
		public string DeviceType { get; set; }

		[DataMember(Name = "email", EmitDefaultValue = false)]
		public string Email { get; set; }

		/// <summary>
		/// Sent under the JSON key "key" and omitted when null.
		/// </summary>
		[DataMember(Name = "key", EmitDefaultValue = false)]
		public string HashedPassword { get; set; }

		[DataMember(Name = "push_accepted")]
		public bool PushNotificationAccepted { get; set; }

		[DataMember(Name = "roles", EmitDefaultValue = false)]
        public string Roles { get; set; }

        /// <summary>
        /// Rebuilt from Roles on each read while Roles has text: "admin|driver" gives ["admin",
        /// "driver"] and replaces the cached list, so changes made to a returned list are lost.
        /// When Roles is null or blank, the last built list is returned, which starts empty.
        /// </summary>
        public List<string> RolesList
        {
            get
            {
                if (_rolesList == null)
                {
                    _rolesList = new List<string>();
                }
                if (!String.IsNullOrWhiteSpace(Roles))
                {
                    try
                    {
                        _rolesList = new List<string>(Roles.Split('|'));
                    }
                    catch (Exception ex) 
                    {
                        Console.Error.WriteLine("Unable to parse user roles", ex);
                    }
                }
                return _rolesList;
            }
        }

		[DataMember(Name = "user_name")]
		public string UserName { get; set; }

		[DataMember(Name = "password")]
		public string Password { get; set; }

		[DataMember(Name = "uuid")]
		public string UUID { get; set; }

		/// <summary>
		/// Format Type: en, de...
		/// </summary>
		[DataMember(Name = "culture_name", EmitDefaultValue = false)]
		public string CultureName { get; set; }

		/// <summary>
		/// Format Type: 12 or 24 Hour
		/// </summary>
		[DataMember(Name = "time_format", EmitDefaultValue = false)]
		public string TimeFormat { get; set; }

		/// <summary>
		/// Format Type: US or Metric
		/// </summary>
		[DataMember(Name = "unit_of_measure", EmitDefaultValue = false)]
        public string UnitOfMeasure { get; set; }

		[DataMember(Name = "first_name", EmitDefaultValue = false)]
		public string FirstName { get; set; }

		[DataMember(Name = "last_name", EmitDefaultValue = false)]
		public string LastName { get; set; }

		[DataMember(Name = "phone", EmitDefaultValue = false)]
		public string Phone { get; set; }

        /// <summary>
        /// Serialized under the key "PIN", unlike the snake_case keys of the other members.
        /// </summary>
        [DataMember(Name = "PIN", EmitDefaultValue = false)]
        public string PIN { get; set; }
	}
}
