using System;
using System.IO;
using System.Linq;
using System.Net;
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
