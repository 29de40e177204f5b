/*
 * Drives Post Truck: posting a metric user's truck and checking the server copy, including its
 * weight in pounds, the full-truck length, origin validation and a failed post. ForgetTruck clears
 * Truck's static _instance by reflection, so the next open reads the cache file as a fresh start
 * would. OpenPostTruck can switch to metric on the sign-in screen before it signs in and opens the
 * form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class TruckTests
	{
		/// <summary>
		/// A UnitOfMeasure of "1" is metric and "0" is US, the same codes the Miles toggle sets.
		/// </summary>
		static readonly User Metric = new User { UnitOfMeasure = "1" };
		static readonly User US = new User { UnitOfMeasure = "0" };

		/// <summary>
		/// Forgets the truck in memory, as a new start of the app does.
		/// </summary>
		static void ForgetTruck ()
		{
			typeof (Truck).GetField ("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, null);
		}

		static string OpenPostTruck (AppHarness app, bool metric = false)
		{
			ForgetTruck ();
			if (metric)
				app.Do ("tap Miles");
			app.SignIn ();
			return app.Do ("tap Post Truck");
		}

		static string PickCity (AppHarness app, string row, string country, string state, string city)
		{
			app.Do ("tap " + row);
			app.Do ("tap " + country);
			app.Do ("tap " + state);
			return app.Do ("tap " + city);
		}

		/// <summary>
		/// Taps the control with that id the given number of times; each tap steps its digit wheel
		/// once.
		/// </summary>
		static void Tap (AppHarness app, string id, int times)
		{
			for (int i = 0; i < times; i++)
				app.Do ("tap " + id);
		}

		[Fact]
		public void PostedTruckReachesTheServerWithItsWeightInPounds ()
		{
			using (var app = new AppHarness ()) {
				OpenPostTruck (app, true);
				PickCity (app, "ptOriginCity", "United States", "Texas", "Dallas");
				PickCity (app, "ptDestinationCity", "United States", "Illinois", "Chicago");
				app.Do ("tap ptAvailableDate");
				app.Do ("set 2026-12-24");
				app.Do ("ok");
				app.Do ("set 14:30");
				app.Do ("ok");
				app.Do ("set ptEquipment Reefer");
				app.Do ("tap Partial");
				// From the default 53 ft, five taps on the ones wheel give 58 ft. One tap on the
				// ten-thousands wheel gives 10000 kg.
				Tap (app, "truck_length_ones", 5);
				Tap (app, "truck_weight_ten_thousands", 1);
				app.Do ("tap ptTeamValue");
				var screen = app.Do ("type ptContactValue 5555550100");
				Assert.Contains ("58 ft", screen);
				Assert.Contains ("10000 kg", screen);

				Assert.Contains ("Your truck was posted.", app.Do ("tap ptSubmit"));
				var truck = app.Web.Server.Store.Trucks.Single ();
				// The county comes from the second part of the picked city name, which leaves
				// ToString's county slot blank.
				Assert.Equal ("Dallas,  TX, US", truck.EmptyAddress.ToString ());
				Assert.Equal ("Dallas", truck.EmptyAddress.County);
				Assert.Equal ("Chicago,  IL, US", truck.DestinationAddress.ToString ());
				Assert.Equal (new DateTime (2026, 12, 24, 14, 30, 0), truck.EmptyDateTime);
				Assert.Equal ("R", truck.Equipment);
				Assert.Equal (58, truck.Length);
				// Read back in US units, 10000 kg becomes 22046 lb.
				Assert.Equal (22046, truck.GetWeight (US));
				Assert.True (truck.Team);
				Assert.Equal ("5555550100", truck.ContactPhoneNumber);
				Assert.Equal ("C123", truck.CarrierCode);

				// Posting writes the truck to the Personal folder, which lies under the harness's
				// HOME.
				Assert.True (File.Exists (Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), Truck.CacheFileName)));
				ForgetTruck ();
				// After a restart with no truck in memory, the form must come back from that file.
				app.Start ();
				var kept = app.Do ("tap Post Truck");
				Assert.Contains ("Chicago", kept);
				Assert.Contains ("10000 kg", kept);
				Assert.Contains ("Reefer", kept);
			}
		}

		[Fact]
		public void FullTruckTakesTheNearestStandardLength ()
		{
			using (var app = new AppHarness ()) {
				Assert.Contains ("53 ft", OpenPostTruck (app));
				// After seven taps from 53, Partial shows 50 ft, so the ones digit wraps from 9
				// back to 0. Full shows 53 ft whatever was entered.
				Tap (app, "truck_length_ones", 7);
				Assert.Contains ("53 ft", app.Do ("tap Full"));
				Assert.Contains ("50 ft", app.Do ("tap Partial"));
				Assert.Contains ("53 ft", app.Do ("tap Full"));
			}
		}

		[Fact]
		public void PostNeedsAnOriginAndShowsAFailure ()
		{
			using (var app = new AppHarness ()) {
				OpenPostTruck (app);
				// Submitting with no origin shows this prompt.
				Assert.Contains ("Please select an origin city.", app.Do ("tap ptSubmit"));
				app.Do ("ok");
				PickCity (app, "ptOriginCity", "Canada", "Ontario", "Toronto");
				// With the server stopped, the post fails once validation has passed.
				app.Web.Server.Dispose ();
				Assert.Contains ("Your truck could not be posted.", app.Do ("tap ptSubmit"));
			}
		}

	}
}
