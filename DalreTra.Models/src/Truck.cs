/*
 * Holds a truck's availability as the JSON data contract "truck" (where and when it is empty,
 * destination, equipment, length, weight, team and contact), kept as one shared instance. On first
 * access, Instance loads that instance from TruckView.json in the personal folder through
 * BaseModel.Deserialize. If the file is absent, cannot be opened or fails to deserialize, it logs
 * the error and uses the private constructor's defaults. Weight is converted by the user's
 * UnitOfMeasure. Stringify renders the instance as JSON, and LogState writes its properties to the
 * console.
 */
namespace DorroRen.eCommerce.DalreTra {
    using System.Runtime.Serialization;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System;
    using Android.Runtime;
    
    [Preserve(AllMembers = true)]
	[DataContract(Name = "truck", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
	public class Truck : BaseModel
	{
        #region Constants

        const string ApiPath = "{0}Trucks/";

		public const int DefaultTruckLength = 53;
        public const string AnywhereCity = "Anywhere";
        public const string CacheFileName = "TruckView.json";
        #endregion

        #region Properties

		[DataMember(Name = "id")]
		public int ID { get; set; }

		[DataMember(Name = "origin_address")]
		public Address EmptyAddress { get; set; }

		[DataMember(Name = "destination_address")]
		public Address DestinationAddress { get; set; }

		[DataMember(Name = "avaliable_datetime")]
		public DateTime? EmptyDateTime { get; set; }

		[DataMember(Name = "carrier_code")]
		public string CarrierCode { get; set; }

		[DataMember(Name = "phone_number")]
		public string ContactPhoneNumber { get; set; }

		[DataMember(Name = "equipment")]
		public string Equipment { get; set; }

		[DataMember(Name = "team")]
		public bool Team { get; set; }

		[DataMember(Name = "length")]
		public int Length { get; set; }

        /// <summary>
        /// Private, yet serialized as "weight" because it carries DataMember; read and write it
        /// only through GetWeight and SetWeight.
        /// </summary>
        [DataMember(Name = "weight")]
        private int _weight = 0;

        /// <summary>
        /// The user must not be null. _weight holds the value unchanged whenever UnitOfMeasure is
        /// not "1", null included. For "1" it is multiplied by KiloConvertCONST on set and divided
        /// on get, and each cast truncates to int, so a metric value may not read back exactly.
        /// </summary>
        public int GetWeight(User user)
        {
            if (user.UnitOfMeasure == "1") //Metric == 1, US == 0
            {
                return (int)(_weight / KiloConvertCONST);
            }
            else
            {
                return _weight;
            }
        }

        public void SetWeight(int weight, User user)
        {
            if (user.UnitOfMeasure == "1") //Metric == 1, US == 0
            {
                _weight = (int)(weight * KiloConvertCONST);
            }
            else
            {
                _weight = weight;
            }
        }

        public static bool dateHasBeenSet = false;

        /// <summary>
        /// Has no DataMember, so Stringify does not write it.
        /// </summary>
        public TruckState State { get; set; }
        public enum TruckState
        {
            Full,
            Partial
        }

        #endregion

        #region Singleton

        static Truck _instance;

		/// <summary>
		/// Defaults for a truck with no usable saved file: empty today at 10:02 local time, full,
		/// length 53, and headed to the Anywhere city with state code AS in the default country.
		/// </summary>
		private Truck() {
            DateTime Now = DateTime.Now;
            EmptyDateTime = new DateTime(Now.Year, Now.Month, Now.Day, 10, 2, 0);
            State = TruckState.Full;
            Length = DefaultTruckLength;
            DestinationAddress = new Address();
            DestinationAddress.CountryCode = Country.DefaultCountryCode;
            DestinationAddress.StateCode = "AS"; //Anywhere State
            DestinationAddress.City = AnywhereCity;
        }

        public static Truck Instance
        {
			get {
				if (_instance == null) { //not bound to a soure
					string truckFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
						+ "/" + Truck.CacheFileName;

					// Failures below are only logged and leave _instance null, so the default
					// constructor supplies the instance. The stream is closed whether or not
					// deserialization succeeded.
					if (System.IO.Directory.Exists(truckFilePath) || System.IO.File.Exists(truckFilePath)) {
						System.IO.Stream stream = null;
						try {
							stream = new System.IO.FileStream(truckFilePath, System.IO.FileMode.Open);
						} catch (Exception e) {
							Console.Error.WriteLine("Failed loading Truck Model:\r\n" + e);
						}
						if (stream != null) {
							Console.WriteLine("Deserializing: " + truckFilePath + "\r\n" + stream);
							// Possible Deserialization exception due to serialization versioning
							try {
                                _instance = BaseModel.Deserialize<Truck>(stream);
							} catch (Exception e) {
								Console.Error.WriteLine("Failed to deserialize Truck:\r\n" + e);
							}
							stream.Close();
							stream = null;
						}
						if (_instance != null) {
							Console.WriteLine("getTruck");
						}
					}
					if (_instance == null) {
						_instance = new Truck();
					}
				}
				return _instance;
			}
		}

        #endregion

		public String Stringify ()
		{
			var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(GetType());
			using (MemoryStream ms = new MemoryStream()) {
				serializer.WriteObject(ms, this);
				// The serializer writes UTF-8, so its output is decoded as UTF-8.
				return Encoding.UTF8.GetString(ms.ToArray());
			}
		}

		/// <summary>
		/// The user must not be null, because the weight is read through GetWeight. Null addresses
		/// and dates print as empty text, and a null phone prints as [null].
		/// </summary>
		public static void LogState( Truck Model, User user ) {
			string message = 
				"Truck Model properties:"
				+ "\t\r\nCarrier Code: " + Model.CarrierCode
				+ "\t\r\nCurrent Origin: " + (Model.EmptyAddress != null ? Model.EmptyAddress.ToString() : String.Empty)
				+ "\t\r\nCurrent Destination: " + (Model.DestinationAddress != null ? Model.DestinationAddress.ToString() : String.Empty)
				+ "\t\r\nAvailable Datetime: " + (Model.EmptyDateTime != null ? Model.EmptyDateTime.ToString() : String.Empty)
				+ "\t\r\nEquipment: " + Model.Equipment
				+ "\t\r\nTrailer Length: " + Model.Length
				+ "\t\r\nTrailer Availability: " + Model.State
				+ "\t\r\nTrailer Weight: " + Model.GetWeight(user)
				+ "\t\r\nContact: " + (Model.ContactPhoneNumber ?? "[null]");
			Console.WriteLine( message );
		}
	}
}
