/*
 * Drives My Loads: editing a booked load's driver fields, entering commodity actuals on a pick-up
 * stop, read-only views of an empty load and a departed stop, not-found rows, and alerts that open
 * a check call or a stop. MyLoads starts a harness, signs in and opens the list. The tests then
 * compare the screens with the server's account loads, and edit those loads mid-test to reach the
 * failure rows.
 */
using System.Linq;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class MyLoadsTests
	{
		static AppHarness MyLoads ()
		{
			var app = new AppHarness ();
			app.SignIn ();
			app.Do ("tap My Loads");
			return app;
		}

		[Fact]
		public void DriverFieldsOfABookedLoadAreStoredAndABadPhoneIsRefused ()
		{
			using (var app = MyLoads ()) {
				// Row #4 is load 1002's row, showing the load number and its origin and
				// destination.
				Assert.Contains ("#4 1002  Houston, TX To Tulsa, OK", app.Phone.Screen ());
				app.Do ("tap 1002");
				app.Do ("tap Driver Status");
				// "type #n" enters text into the row with that number on the driver status screen.
				app.Do ("type #2 Dana");
				app.Do ("type #3 Reyes");
				app.Do ("type #5 TR-9");
				app.Do ("type #6 555-12");
				app.Do ("type #7 PRO-7");
				// A phone number with fewer than ten digits is refused with a message.
				Assert.Contains ("Please enter a 10-digit cell phone number.", app.Do ("tap Update"));
				app.Do ("ok");
				app.Do ("type #6 (214) 555-0199");
				var screen = app.Do ("tap Update");
				Assert.Contains ("== My Loads ==", screen);
				Assert.Contains ("The load was updated.", screen);
				var load = app.Web.Server.Store.Account.Loads.Single (l => l.Load.LoadNumber == 1002).Load;
				// Only the digits of the phone are stored, so "(214) 555-0199" is saved as ten
				// digits.
				Assert.Equal (new[] { "Dana", "Reyes", "TR-9", "2145550199", "PRO-7" }, new[] { load.Driver1FirstName, load.Driver1LastName, load.TrailerNumber, load.DriverCellPhone, load.CarrierProNumber });
				Assert.True (load.DriverEmpty);
			}
		}

		[Fact]
		public void DriverEntersCommodityActualsPagesAndSavesTheStop ()
		{
			using (var app = MyLoads ()) {
				// Row #5 opens the first stop of load 1002.
				app.Do ("tap #5");
				app.Do ("type #5 BOL-9");
				app.Do ("type #6 SEAL-9");
				// The stop cannot be saved while a commodity still lacks its actual weight.
				Assert.Contains ("Actual weight is required.", app.Do ("tap Update Pick"));
				app.Do ("ok");
				Assert.Contains ("1 of 2", app.Do ("tap Commodities"));
				// StopResult.CurrentStop is the stop being edited, and entering a weight marks its
				// commodity completed.
				Assert.False (StopResult.CurrentStop.Commodities [0].isCompleted);
				app.Do ("type #2 41000");
				Assert.True (StopResult.CurrentStop.Commodities [0].isCompleted);
				// A negative number is refused with the int range message, and after ok the field
				// does not keep -5.
				Assert.Contains ("Please enter a whole number from 0 to 2147483647.", app.Do ("type #3 -5"));
				Assert.DoesNotContain ("-5", app.Do ("ok"));
				// The right arrow pages to the next commodity.
				var screen = app.Do ("tap imgArrRight");
				Assert.Contains ("2 of 2", screen);
				Assert.Contains ("Fasteners", screen);
				app.Do ("type #2 900");
				app.Do ("back");
				Assert.Contains ("The stop was updated.", app.Do ("tap Update Pick"));
				var stop = app.Web.Server.Store.Account.Loads.Single (l => l.Load.LoadNumber == 1002);
				Assert.Equal ("BOL-9", stop.Load.Stops [0].BOL);
				Assert.Equal (new int? [] { 41000, 900 }, stop.Stops [0].Commodities.Select (c => c.ActualWeight));
			}
		}

		[Fact]
		public void ALoadMarkedEmptyAndADepartedStopAreReadOnly ()
		{
			using (var app = MyLoads ()) {
				var screen = app.Do ("tap 1001");
				Assert.Contains ("Driver Status | Empty", screen);
				// No Update action is offered on an empty load or on a departed stop.
				Assert.DoesNotContain ("Update", screen);
				app.Do ("back");
				screen = app.Do ("tap #1");
				Assert.Contains ("BOL | BOL-1001", screen);
				Assert.DoesNotContain ("Update", screen);
				Assert.Contains ("Pallets | 20", app.Do ("tap Commodities"));
			}
		}

		[Fact]
		public void UnknownLoadStopAndCommodityShowTheirNotFoundRows ()
		{
			using (var app = MyLoads ()) {
				var loads = app.Web.Server.Store.Account.Loads;
				app.Do ("tap #5");
				// Clearing the commodities after the stop is open makes the commodity page show
				// its not-found row.
				loads.Single (l => l.Load.LoadNumber == 1002).Stops [0].Commodities.Clear ();
				Assert.Contains ("This commodity could not be found.", app.Do ("tap Commodities"));
				app.Do ("back");
				app.Do ("back");
				loads.RemoveAll (l => l.Load.LoadNumber == 1003);
				Assert.Contains ("Load not found.", app.Do ("tap 1003"));
				app.Do ("back");
				Assert.Contains ("Stop not found.", app.Do ("tap #9"));
				app.Do ("back");
				app.Do ("tap #1");
				// With the server stopped, the commodity page shows the same not-found row.
				app.Web.Server.Dispose ();
				Assert.Contains ("This commodity could not be found.", app.Do ("tap Commodities"));
			}
		}

		[Fact]
		public void WarningAlertOpensTheCheckCallAndPendingAlertItsStop ()
		{
			using (var app = new AppHarness ()) {
				app.SignIn ();
				var screen = app.Do ("tap Check call required for load 1001");
				Assert.Contains ("== Check Call ==", screen);
				Assert.Contains ("Sam Ortiz", screen);
				app.Do ("back");
				screen = app.Do ("tap Please update the pick-up of load 1002");
				Assert.Contains ("== Stop Detail ==", screen);
				Assert.Contains ("900 Main St Houston", screen);
			}
		}

	}
}
