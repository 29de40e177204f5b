using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Numerics;
using DorroRen.eCommerce.DalreTra;
using DorroRen.eCommerce.DalreTra.Services;
using Xunit;

namespace DalreTra.Tests
{
	/// <summary>
	/// The services as the app registers them (one UserService shared by all), signed in as the
	/// stand-in server's user and talking to it in-process.
	/// </summary>
	public class WebApiTests : IDisposable
	{
		readonly WebApiHost host = new WebApiHost ();
		readonly MemoryKeyValueProvider store = new MemoryKeyValueProvider ();
		readonly UserService userService;
		readonly IAuthorizationService auth;
		readonly IUserService user;

		public WebApiTests ()
		{
			userService = new UserService (store);
			auth = userService;
			user = userService;
		}

		public void Dispose ()
		{
			host.Dispose ();
		}

		void SignIn ()
		{
			Assert.False (auth.SignIn (new User { UserName = "driver", Password = "driver-pass", PIN = "1234" }).Error);
		}

		static HttpStatusCode Status (Exception exception)
		{
			return ((HttpWebResponse)Assert.IsType<WebException> (exception).Response).StatusCode;
		}

		[Fact]
		public void SignInKeepsTheServersUserWithThePin ()
		{
			Assert.Equal (UnlockResponseType.InternalRegisterNeeded, auth.Unlock ("1234"));
			SignIn ();
			IAuthorizationService restarted = new UserService (store);
			Assert.Equal ("driver", restarted.AuthenticatedUser.Value.UserName);
			Assert.Equal (host.Server.Store.Account.Profile.HashedPassword, restarted.AuthenticatedUser.Value.HashedPassword);
			Assert.True (restarted.IsRegistered ().Value);
			Assert.Equal (UnlockResponseType.ValidPin, restarted.Unlock ("1234"));
			Assert.Equal (UnlockResponseType.InvalidPin, restarted.Unlock ("4321"));
		}

		[Fact]
		public void WrongPasswordIs401AndKeepsNoUser ()
		{
			var response = auth.SignIn (new User { UserName = "driver", Password = "wrong", PIN = "1234" });
			Assert.Equal (HttpStatusCode.Unauthorized, Status (response.Exception));
			Assert.False (auth.IsRegistered ().Value);
		}

		[Fact]
		public void WrongSignatureIs401 ()
		{
			store.Update ("user", "{\"key\":\"not-the-key\",\"user_name\":\"driver\"}");
			var response = ((ISettingsService)new SettingsService (userService)).GetSettings ();
			Assert.Null (response.Value);
			Assert.Equal (HttpStatusCode.Unauthorized, Status (response.Exception));
		}

		[Fact]
		public void SettingsComeFromTheServer ()
		{
			SignIn ();
			var settings = ((ISettingsService)new SettingsService (userService)).GetSettings ().Value;
			Assert.Equal ("1-800-555-0100", settings.Single (s => s.Key == "support_phone_number").Value);
		}

		[Fact]
		public void EquipmentListsComeFromTheServerAndAllIsKeptOnFile ()
		{
			SignIn ();
			IEquipmentService equipment = new EquipmentService (userService);
			Assert.Equal (host.Server.Store.Catalog.All.Select (e => e.Description), equipment.GetAllEquipments ().Value.Select (e => e.Description));
			Assert.Contains ("Van", equipment.GetGeneralEquipments ().Value.Select (e => e.Description));
			Assert.Contains ("Step Deck", equipment.GetSpecializedEquipments ().Value.Select (e => e.Description));
			Assert.True (File.Exists (Path.Combine (host.Home, "Documents", "EquipmentAll.txt")));
		}

		static FindLoad Search (SearchMode mode, string state, string city, int radius, int page)
		{
			var search = FindLoad.Instance;
			search.SearchMode = mode;
			search.Origin = search.Destination = new Address { CountryCode = "US", StateCode = state, City = city };
			search.OriginRadius = search.DestinationRadius = new Complex (radius, 0);
			search.StartDate = DateTime.UtcNow.Date;
			search.EquipmentType = null;
			search.SortBy = FindLoadSortBy.PickUpDate;
			search.SortDirection = SortDirection.Ascending;
			search.PageSize = 20;
			search.PageNumber = page;
			return search;
		}

		[Fact]
		public void LoadSearchIsComputedFromTheQueryAndPaged ()
		{
			SignIn ();
			ILoadService loads = new LoadService (userService);
			var first = loads.GetLoads (Search (SearchMode.Origin, "TX", "Dallas", 50, 1)).Value;
			var second = loads.GetLoads (Search (SearchMode.Origin, "TX", "Dallas", 50, 2)).Value;
			Assert.Equal (20, first.Loads.Count);
			Assert.Equal (first.TotalCount - 20, second.Loads.Count);
			Assert.All (first.Loads.Concat (second.Loads), l => Assert.Contains (l.OriginAddress, new[] { "Dallas, TX", "Fort Worth, TX" }));
			Assert.Equal (first.Loads.Select (l => l.Stops[0].OpenDate).OrderBy (d => d), first.Loads.Select (l => l.Stops[0].OpenDate));
			Assert.True (first.Loads.Last ().Stops[0].OpenDate <= second.Loads[0].Stops[0].OpenDate);

			var nearby = loads.GetLoads (Search (SearchMode.Origin, "TX", "Dallas", 0, 1)).Value;
			Assert.All (nearby.Loads, l => Assert.Equal ("Dallas, TX", l.OriginAddress));

			Assert.Empty (loads.GetLoads (Search (SearchMode.Origin, "CA", "Fresno", 100, 1)).Value.Loads);

			var search = Search (SearchMode.Both, "AS", "Anywhere", 0, 1);
			search.Destination = new Address { CountryCode = "US", StateCode = "IL", City = "Chicago" };
			search.DestinationRadius = new Complex (100, 0);
			search.EquipmentType = "F";
			var both = loads.GetLoads (search).Value;
			Assert.Equal ("Fort Worth, TX", both.Loads.Single ().OriginAddress);
			Assert.Equal ("Flatbed", both.Loads.Single ().truckType);
		}

		[Fact]
		public void LoadDetailIsReadFromTheServersXml ()
		{
			SignIn ();
			ILoadService loads = new LoadService (userService);
			var expected = host.Server.Store.Market.Loads[1];
			var load = loads.GetLoad (expected.LoadNumber).Value;
			Assert.Equal (expected.Contact.FirstName, load.Contact.FirstName);
			Assert.Equal (expected.Stops[1].Address.City, load.Stops[1].Address.City);
			Assert.Equal (StopType.Drop, load.Stops[1].StopType);
			Assert.Equal (expected.Miles, load.Miles);
			Assert.Equal (expected.OriginDateRange, load.OriginDateRange);

			var missing = loads.GetLoad (1);
			Assert.Null (missing.Value);
			Assert.Equal (HttpStatusCode.NotFound, Status (missing.Exception));
		}

		[Fact]
		public void PostedTruckIsStoredAndReturnedWithItsId ()
		{
			SignIn ();
			var truck = Truck.Instance;
			truck.CarrierCode = "C123";
			truck.EmptyAddress = new Address { City = "Dallas", StateCode = "TX", CountryCode = "US" };
			var posted = ((ITruckService)new TruckService (userService)).InsertTruck (truck).Value;
			Assert.Equal (1, posted.ID);
			Assert.Equal ("Dallas", host.Server.Store.Trucks.Single ().EmptyAddress.City);
		}

		[Fact]
		public void UserProfileIsReadAndUpdated ()
		{
			SignIn ();
			var profile = user.GetUser ().Value;
			Assert.Equal ("Dana", profile.FirstName);
			profile.FirstName = "Dani";
			Assert.Equal ("Dani", user.UpdateUser (profile).Value.FirstName);
			Assert.Equal ("Dani", user.GetUser ().Value.FirstName);
			Assert.Equal (auth.AuthenticatedUser.Value.HashedPassword, user.GetUser ().Value.HashedPassword);
		}

		[Fact]
		public void AlertsCarriersAndComplianceComeFromTheAccount ()
		{
			SignIn ();
			var alerts = user.GetAlerts ().Value.ToList ();
			Assert.Equal (new[] { AlertType.Required, AlertType.Requested, AlertType.Informative }, alerts.Select (a => a.Type));
			Assert.All (alerts, a => Assert.NotNull (user.GetLoad (a.LoadNumber).Value.Load.Contact));
			Assert.Equal ("Reyes Trucking", user.GetCarriers ().Value.First ().Name);
			Assert.Equal ("Lone Star Haulers", user.GetCarrierCodes ().Value["C456"]);
			Assert.True (user.GetCompliance ().Value);
		}

		[Fact]
		public void BookedLoadsHaveOneDriverEmptyLoadAndUnknownIs404 ()
		{
			SignIn ();
			var loads = user.GetLoads ().Value;
			Assert.Equal (1001, loads.Single (l => l.DriverEmpty).LoadNumber);
			Assert.Equal (2, loads.Single (l => l.LoadNumber == 1002).Stops[0].CommodityCount);
			var missing = user.GetLoad (999);
			Assert.Null (missing.Value);
			Assert.Equal (HttpStatusCode.NotFound, Status (missing.Exception));
		}

		[Fact]
		public void LoadUpdateIsValidatedThenKept ()
		{
			SignIn ();
			var response = user.GetLoad (1002).Value;
			Assert.True (response.CheckForMissingValues ());
			var load = response.Load;
			load.Driver1FirstName = "Dana";
			load.Driver1LastName = "Reyes";
			load.TrailerNumber = "TR-9";
			load.DriverCellPhone = "214555";
			var rejected = user.UpdateLoad (load).Value.ValidationMessages;
			Assert.Equal (new[] { "carrier_pro_number", "driver_cell_phone" }, rejected.Select (v => v.PropertyName).OrderBy (n => n));
			Assert.Null (user.GetLoad (1002).Value.Load.TrailerNumber);

			load.DriverCellPhone = "2145550188";
			load.CarrierProNumber = "PRO-1";
			Assert.Empty (user.UpdateLoad (load).Value.ValidationMessages);
			var saved = user.GetLoad (1002).Value;
			Assert.Equal ("TR-9", saved.Load.TrailerNumber);
			Assert.False (saved.CheckForMissingValues ());
		}

		[Fact]
		public void StopAndCommodityUpdatesAreValidatedThenKept ()
		{
			SignIn ();
			var stop = user.GetStop (1002, 0).Value;
			Assert.Contains ("commodity.actualweight", stop.ValidationList.Select (v => v.PropertyName));
			var update = stop.StopInstance;
			update.LoadNumber = 1002;
			update.BOL = "BOL-1";
			update.SealNumber = "S-1";
			update.ArrivedAtStop = DateTime.UtcNow;
			update.DepartedStop = DateTime.UtcNow.AddHours (-1);
			Assert.Equal (new[] { "commodity.actualweight", "departed_stop" }, user.UpdateStop (update).Value.ValidationList.Select (v => v.PropertyName));

			var commodity = user.GetCommodity (1002, 0, 1).Value.commodity;
			Assert.Equal ("Fasteners", commodity.Name);
			foreach (var item in new[] { user.GetCommodity (1002, 0, 0).Value.commodity, commodity }) {
				item.LoadNumber = 1002;
				item.ActualWeight = 1000;
				Assert.Equal (1000, user.UpdateCommodity (item).Value.ActualWeight);
			}
			update.DepartedStop = DateTime.UtcNow.AddHours (1);
			Assert.Empty (user.UpdateStop (update).Value.ValidationList);
			Assert.Equal ("BOL-1", user.GetStop (1002, 0).Value.StopInstance.BOL);
			Assert.Equal (1000, user.GetCommodity (1002, 0, 1).Value.commodity.ActualWeight);
		}

		[Fact]
		public void CheckCallIsStoredAndEchoed ()
		{
			SignIn ();
			var checkCall = CheckCall.NewCheckCall ("1001");
			checkCall.City = "Tulsa";
			checkCall.Notes = "Automated In-Transit Check Call via DalreTra Mobile App.";
			var response = user.InsertCheckCall (1001, checkCall);
			Assert.False (response.Error);
			Assert.Equal ("Tulsa", host.Server.Store.Booked (1001).CheckCalls.Single ().City);
		}

		[Fact]
		public void ServerDownGivesPlaceholdersAndNoNullAlerts ()
		{
			SignIn ();
			host.Server.Dispose ();
			IEquipmentService equipment = new EquipmentService (userService);
			Assert.Equal ("Could not contact server", equipment.GetAllEquipments ().Value.Single ().Description);
			Assert.Equal ("fail", equipment.GetSpecializedEquipments ().Value.Single ().TruckType);
			var alerts = user.GetAlerts ();
			Assert.Empty (alerts.Value);
			Assert.IsType<WebException> (alerts.Exception);
		}
	}
}
