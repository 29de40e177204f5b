// Stand-in for the trucking web API's data and rules: the files under Data/ read into memory, loads
// searched by place, radius, equipment and dates, updates validated and kept (in memory only).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using DorroRen.eCommerce.DalreTra;

namespace DalreTra.WebApi
{
	[DataContract]
	public class Catalog
	{
		[DataMember (Name = "settings")] public List<Setting> Settings;
		[DataMember (Name = "all_equipment")] public List<Equipment> All;
		[DataMember (Name = "general_equipment")] public List<Equipment> General;
		[DataMember (Name = "special_equipment")] public List<Equipment> Special;
	}

	[DataContract]
	public class CityPoint
	{
		[DataMember (Name = "city")] public string City;
		[DataMember (Name = "state_code")] public string StateCode;
		[DataMember (Name = "country_code")] public string CountryCode;
		[DataMember (Name = "lat")] public double Latitude;
		[DataMember (Name = "lon")] public double Longitude;
	}

	[DataContract]
	public class Market
	{
		[DataMember (Name = "cities")] public List<CityPoint> Cities;
		[DataMember (Name = "loads")] public List<AvailableLoad> Loads;
	}

	[DataContract]
	public class Account
	{
		[DataMember (Name = "profile")] public User Profile;
		[DataMember (Name = "compliance")] public bool Compliance;
		[DataMember (Name = "carriers")] public List<Carrier> Carriers;
		[DataMember (Name = "alerts")] public List<Alert> Alerts;
		[DataMember (Name = "loads")] public List<BookedLoadRecord> Loads;
	}

	[DataContract]
	public class BookedLoadRecord
	{
		[DataMember (Name = "load")] public BookedLoad Load;
		[DataMember (Name = "validation_messages")] public List<Validation> ValidationMessages;
		[DataMember (Name = "stops")] public List<StopRecord> Stops;
		public List<CheckCall> CheckCalls;
	}

	/// <summary>
	/// A stop's commodities and required fields; "commodity.x" requires field x on every commodity.
	/// </summary>
	[DataContract]
	public class StopRecord
	{
		[DataMember (Name = "commodities")] public List<Commodity> Commodities;
		[DataMember (Name = "validation_messages")] public List<Validation> ValidationMessages;
	}

	[DataContract (Name = "get_stop_result", Namespace = "http://schemas.datacontract.org/2004/07/DorroRen.eCommerce.DalreTra.Mobile.WebApi.DTO")]
	public class StopAnswer
	{
		[DataMember (Name = "stop")] public Stop Stop;
		[DataMember (Name = "validation_messages")] public List<Validation> ValidationMessages;
	}

	public partial class Store
	{
		public readonly Catalog Catalog;
		public readonly Market Market;
		public readonly Account Account;
		public readonly List<Truck> Trucks = new List<Truck> ();
		readonly string password;

		public Store (string folder)
		{
			Catalog = Read<Catalog> (Path.Combine (folder, "catalog.json"));
			Market = Read<Market> (Path.Combine (folder, "loads.json"));
			Account = Read<Account> (Path.Combine (folder, "account.json"));
			password = Account.Profile.Password;
			Account.Profile.Password = null;
			foreach (var load in Market.Loads) {
				load.Stops.ForEach (SetRanges);
				Stop first = load.Stops [0], last = load.Stops [load.Stops.Count - 1];
				load.OriginAddress = first.Address.GetCityAndState ();
				load.OriginDateRange = first.StopDates;
				load.OriginTimeRange = first.StopHours;
				load.DestinationAddress = last.Address.GetCityAndState ();
				load.DestinationDateRange = last.StopDates;
				load.DestinationTimeRange = last.StopHours;
			}
			foreach (var record in Account.Loads) {
				record.CheckCalls = new List<CheckCall> ();
				foreach (var stop in record.Load.Stops) {
					SetRanges (stop);
					stop.CommodityCount = record.Stops [stop.StopNumber].Commodities.Count;
				}
			}
		}

		/// <summary>
		/// Reads a data file whose dates are written "now+Nh" / "now-Nh" (hours from now).
		/// </summary>
		static T Read<T> (string file)
		{
			var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			var text = Regex.Replace (File.ReadAllText (file), "\"now([+-]\\d+)h\"", m => "\"\\/Date(" + (now + long.Parse (m.Groups [1].Value) * 3600000) + ")\\/\"");
			return (T)new DataContractJsonSerializer (typeof (T)).ReadObject (new MemoryStream (Encoding.UTF8.GetBytes (text)));
		}

		static void SetRanges (Stop stop)
		{
			if (stop.OpenDate == null)
				return;
			DateTime open = stop.OpenDate.Value, close = stop.ClosedDate ?? open;
			stop.StopDates = open.Date == close.Date ? open.ToString ("MM/dd/yyyy") : open.ToString ("MM/dd/yyyy") + " - " + close.ToString ("MM/dd/yyyy");
			stop.StopHours = open.ToString ("HH:mm") + " - " + close.ToString ("HH:mm");
		}

		#region Load search

		public FindLoadResult Search (NameValueCollection query, bool originAndDestination)
		{
			var mode = originAndDestination ? SearchMode.Both : (SearchMode)int.Parse (query ["searchMode"] ?? "0");
			DateTime start = ParseDate (query ["startDate"], DateTime.MinValue), end = ParseDate (query ["endDate"], DateTime.MaxValue);
			var equipment = query ["equipmentType"];
			var code = Catalog.All.Find (e => string.Equals (e.TruckType, equipment, StringComparison.OrdinalIgnoreCase));
			var found = new List<AvailableLoad> ();
			foreach (var load in Market.Loads) {
				Address origin = load.Stops [0].Address, destination = load.Stops [load.Stops.Count - 1].Address;
				double? distance = mode == SearchMode.Destination ? Distance (destination, query, "") : Distance (origin, query, mode == SearchMode.Both ? "origin" : "");
				if (distance == null || (mode == SearchMode.Both && Distance (destination, query, "destination") == null))
					continue;
				var pickUp = load.Stops [0].OpenDate.Value.Date;
				if (pickUp < start || pickUp > end)
					continue;
				if (!string.IsNullOrEmpty (equipment) && !string.Equals (load.truckType, equipment, StringComparison.OrdinalIgnoreCase) && (code == null || code.Description != load.truckType))
					continue;
				load.RadiusFrom = Math.Round (Account.Profile.UnitOfMeasure == "1" ? distance.Value * BaseModel.KMConvertCONST : distance.Value).ToString (CultureInfo.InvariantCulture);
				found.Add (load);
			}
			Func<AvailableLoad, IComparable> key;
			switch ((FindLoadSortBy)int.Parse (query ["sortBy"] ?? "0")) {
			case FindLoadSortBy.OriginCity: key = l => l.OriginAddress; break;
			case FindLoadSortBy.PickUpDate: key = l => l.Stops [0].OpenDate; break;
			case FindLoadSortBy.DropoffDate: key = l => l.Stops [l.Stops.Count - 1].OpenDate; break;
			case FindLoadSortBy.Miles: key = l => l.Miles; break;
			default: key = l => l.LoadNumber; break;
			}
			IEnumerable<AvailableLoad> sorted = query ["sortDirection"] == "1" ? found.OrderByDescending (key) : found.OrderBy (key);
			int size = int.Parse (query ["pageSize"] ?? "0"), page = Math.Max (int.Parse (query ["pageNumber"] ?? "1"), 1);
			if (size > 0)
				sorted = sorted.Skip ((page - 1) * size).Take (size);
			return new FindLoadResult { Loads = sorted.ToList (), TotalCount = found.Count, LockedOut = !Account.Compliance };
		}

		static DateTime ParseDate (string text, DateTime otherwise)
		{
			DateTime date;
			return DateTime.TryParseExact (text, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) && date != DateTime.MinValue ? date : otherwise;
		}

		/// <summary>
		/// Miles from the searched city to the address, or null when the address lies outside the
		/// search. A blank or "AS" (any) state matches the whole country, a blank or "Anywhere" city the
		/// whole state.
		/// </summary>
		double? Distance (Address address, NameValueCollection query, string prefix)
		{
			Func<string, string> get = name => query [prefix == "" ? name : prefix + char.ToUpperInvariant (name [0]) + name.Substring (1)];
			string country = get ("countryCode"), state = get ("stateCode"), city = get ("city"), radius = get ("radius");
			if (!string.IsNullOrEmpty (country) && !string.Equals (country, address.CountryCode, StringComparison.OrdinalIgnoreCase))
				return null;
			if (string.IsNullOrEmpty (state) || state == "AS")
				return 0;
			var from = Find (city, state, country);
			var to = Find (address.City, address.StateCode, address.CountryCode);
			if (from == null || to == null) {
				bool sameState = string.Equals (state, address.StateCode, StringComparison.OrdinalIgnoreCase);
				bool anyCity = string.IsNullOrEmpty (city) || city == "Anywhere" || string.Equals (city, address.City, StringComparison.OrdinalIgnoreCase);
				return sameState && anyCity ? 0 : (double?)null;
			}
			double lat1 = from.Latitude * Math.PI / 180, lat2 = to.Latitude * Math.PI / 180, dLon = (to.Longitude - from.Longitude) * Math.PI / 180;
			double h = Math.Pow (Math.Sin ((lat2 - lat1) / 2), 2) + Math.Cos (lat1) * Math.Cos (lat2) * Math.Pow (Math.Sin (dLon / 2), 2);
			double miles = 3959 * 2 * Math.Asin (Math.Sqrt (h));
			return miles <= int.Parse (string.IsNullOrEmpty (radius) ? "0" : radius) ? miles : (double?)null;
		}

		CityPoint Find (string city, string state, string country)
		{
			return Market.Cities.Find (c => string.Equals (c.City, city, StringComparison.OrdinalIgnoreCase) && string.Equals (c.StateCode, state, StringComparison.OrdinalIgnoreCase) && (string.IsNullOrEmpty (country) || c.CountryCode == country));
		}

		#endregion

		#region The user's account and trucks

		public Truck AddTruck (Truck truck)
		{
			truck.ID = Trucks.Count + 1;
			Trucks.Add (truck);
			return truck;
		}

		public User SignIn (User user)
		{
			return user.UserName == Account.Profile.UserName && user.Password == password ? Account.Profile : null;
		}

		public User UpdateUser (User user)
		{
			user.UserName = Account.Profile.UserName;
			user.HashedPassword = Account.Profile.HashedPassword;
			user.Password = null;
			return Account.Profile = user;
		}

		public Dictionary<string, string> CarrierCodes ()
		{
			return Account.Carriers.ToDictionary (c => c.Code, c => c.Name);
		}

		public BookedLoadRecord Booked (int loadNumber)
		{
			return Account.Loads.Find (r => r.Load.LoadNumber == loadNumber);
		}

		public CheckCall AddCheckCall (int loadNumber, CheckCall checkCall)
		{
			var record = Booked (loadNumber);
			record?.CheckCalls.Add (checkCall);
			return record == null ? null : checkCall;
		}

		public GetBookedLoadResponse GetLoad (int loadNumber)
		{
			var record = Booked (loadNumber);
			return record == null ? null : new GetBookedLoadResponse { Load = record.Load, ValidationMessages = record.ValidationMessages };
		}

		/// <summary>
		/// Keeps the driver's fields unless a required one is blank or the cell phone is not ten digits.
		/// </summary>
		public UpdateBookedLoadResponse UpdateLoad (int loadNumber, BookedLoad update)
		{
			var record = Booked (loadNumber);
			if (record == null)
				return null;
			var messages = record.ValidationMessages.Where (v => Missing (update, v.PropertyName)).ToList ();
			if (!string.IsNullOrEmpty (update.DriverCellPhone) && !Regex.IsMatch (update.DriverCellPhone, "^[0-9]{10}$"))
				messages.Add (new Validation { PropertyName = "driver_cell_phone", ValidationMessage = "The driver cell phone must have 10 digits." });
			if (messages.Count == 0) {
				var load = record.Load;
				load.DriverEmpty = update.DriverEmpty;
				load.Driver1FirstName = update.Driver1FirstName;
				load.Driver1LastName = update.Driver1LastName;
				load.DriverCellPhone = update.DriverCellPhone;
				load.TractorNumber = update.TractorNumber;
				load.TrailerNumber = update.TrailerNumber;
				load.CarrierProNumber = update.CarrierProNumber;
			}
			return new UpdateBookedLoadResponse { Load = record.Load, ValidationMessages = messages };
		}

		public StopAnswer GetStop (int loadNumber, int stopNumber)
		{
			var record = Booked (loadNumber);
			if (record == null || stopNumber < 0 || stopNumber >= record.Stops.Count)
				return null;
			return new StopAnswer { Stop = record.Load.Stops [stopNumber], ValidationMessages = record.Stops [stopNumber].ValidationMessages };
		}

		/// <summary>
		/// Keeps arrival, departure, BOL, seal number and POD unless a required field (of the stop or
		/// of its commodities) is blank or the departure comes before the arrival.
		/// </summary>
		public StopAnswer UpdateStop (int loadNumber, int stopNumber, Stop update)
		{
			var answer = GetStop (loadNumber, stopNumber);
			if (answer == null)
				return null;
			var commodities = Booked (loadNumber).Stops [stopNumber].Commodities;
			var messages = answer.ValidationMessages.Where (v => v.PropertyName.StartsWith ("commodity.") ? commodities.Exists (c => Missing (c, v.PropertyName.Substring (10))) : Missing (update, v.PropertyName)).ToList ();
			if (update.DepartedStop < update.ArrivedAtStop)
				messages.Add (new Validation { PropertyName = "departed_stop", ValidationMessage = "The departure must come after the arrival." });
			if (messages.Count == 0) {
				var stop = answer.Stop;
				stop.ArrivedAtStop = update.ArrivedAtStop;
				stop.DepartedStop = update.DepartedStop;
				stop.BOL = update.BOL;
				stop.SealNumber = update.SealNumber;
				stop.POD = update.POD;
			}
			return new StopAnswer { Stop = answer.Stop, ValidationMessages = messages };
		}

		public Commodity Commodity (int loadNumber, int stopNumber, int itemNumber)
		{
			var answer = GetStop (loadNumber, stopNumber);
			return answer == null ? null : Booked (loadNumber).Stops [stopNumber].Commodities.Find (c => c.ItemNumber == itemNumber);
		}

		public CommodityResult GetCommodity (int loadNumber, int stopNumber, int itemNumber)
		{
			var commodity = Commodity (loadNumber, stopNumber, itemNumber);
			return commodity == null ? null : new CommodityResult { commodity = commodity, validationMessages = GetStop (loadNumber, stopNumber).ValidationMessages.Where (v => v.PropertyName.StartsWith ("commodity.")).ToList () };
		}

		public Commodity UpdateCommodity (int loadNumber, int stopNumber, int itemNumber, Commodity update)
		{
			var commodity = Commodity (loadNumber, stopNumber, itemNumber);
			if (commodity != null) {
				commodity.ActualPallets = update.ActualPallets;
				commodity.ActualPieces = update.ActualPieces;
				commodity.ActualWeight = update.ActualWeight;
				commodity.OKPer = update.OKPer;
			}
			return commodity;
		}

		/// <summary>
		/// True when the model's member of that wire name is null or empty.
		/// </summary>
		static bool Missing (object model, string name)
		{
			var stream = new MemoryStream ();
			new DataContractJsonSerializer (model.GetType ()).WriteObject (stream, model);
			var value = JsonNode.Parse (stream.ToArray ()) [name];
			return value == null || value.ToString () == "";
		}

		#endregion
	}
}
