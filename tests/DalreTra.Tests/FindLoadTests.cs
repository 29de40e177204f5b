/*
 * Searches for loads by origin city through the Find Loads screens and checks paging, the load
 * detail and the conversion of the search radius between units. Search walks the location pickers
 * by their row labels and taps Search. LoadRows counts result rows by the "Equipment: " text that
 * each load row carries. Expected counts come from the server's market loads, read before signing
 * in.
 */
using System.Linq;
using System.Text.RegularExpressions;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class FindLoadTests
	{
		/// <summary>
		/// The country, state and city must be the visible row texts on the picker screens, because
		/// each is tapped by its label.
		/// </summary>
		static string Search (AppHarness app, string country, string state, string city)
		{
			app.Do ("tap Find Loads");
			app.Do ("tap Origin");
			app.Do ("tap Origin City");
			app.Do ("tap " + country);
			app.Do ("tap " + state);
			app.Do ("tap " + city);
			return app.Do ("tap Search");
		}

		static int LoadRows (string screen)
		{
			// Matches "#" and a row number followed, anywhere on the same line, by "Equipment: ".
			// Header and paging rows lack that text and are not counted.
			return Regex.Matches (screen, @"#\d+ .*Equipment: ").Count;
		}

		[Fact]
		public void SearchFromACityPagesThroughTheLoadsAndOpensOneWithItsDriverWork ()
		{
			using (var app = new AppHarness ()) {
				// Counts the market loads whose first stop is in Dallas; once the second page is
				// loaded, the screen must show all of them.
				var near = app.Web.Server.Store.Market.Loads.Count (l => l.Stops [0].Address.City == "Dallas");
				app.SignIn ();
				var screen = Search (app, "United States", "Texas", "Dallas");
				Assert.Contains ("#0 - Miles", screen);
				// The first page holds ten loads, between the units header at #0 and the paging
				// row at #11.
				Assert.Equal (10, LoadRows (screen));
				Assert.Contains ("#11 Loading more loads…", screen);

				screen = app.Do ("tap Loading more loads…");
				Assert.Equal (near, LoadRows (screen));
				Assert.DoesNotContain ("Loading more loads…", screen);

				screen = app.Do ("tap #1");
				// Reads the load number from the detail screen, so the expected contact, miles and
				// weight come from the same store entry.
				var number = int.Parse (Regex.Match (screen, @"Load #(\d+)").Groups [1].Value);
				var load = app.Web.Server.Store.Market.Loads.Single (l => l.LoadNumber == number);
				Assert.Contains (load.Contact.FirstName + " " + load.Contact.LastName, screen);
				Assert.Contains ("Total Miles | " + load.Miles, screen);
				Assert.Contains ("Total Weight | " + load.Weight, screen);

				screen = app.Do ("tap Pick Up");
				// A stop with no driver work shows the fixed fallback message instead.
				Assert.Contains (load.Stops [0].DriverWork ?? "No driver work for this stop.", screen);

				app.Do ("back");
				Assert.Contains (load.Contact.EmailAddress + " | Phone | Email", app.Do ("tap #1"));
				Assert.Contains ("act=android.intent.action.DIAL", app.Do ("tap Phone"));
				Assert.Contains ("android.intent.extra.SUBJECT=Load Number: " + number, app.Do ("tap Email"));
			}
		}

		[Fact]
		public void SearchWithNoMatchShowsTheNoResultsRow ()
		{
			using (var app = new AppHarness ()) {
				app.SignIn ();
				var screen = Search (app, "Canada", "Ontario", "Toronto");
				Assert.Contains ("#0 No loads found.", screen);
				Assert.DoesNotContain ("#1", screen);
			}
		}

		[Fact]
		public void MetricUserSearchesKilometresAndSeesThemInTheHeader ()
		{
			using (var app = new AppHarness ()) {
				// Tapping Miles on the sign-in screen switches the user to metric before signing
				// in.
				app.Do ("tap Miles");
				app.SignIn ();
				app.Do ("tap Find Loads");
				app.Do ("set flOriginRadius 75 Kilometers");
				var screen = Search (app, "United States", "Illinois", "Chicago");
				Assert.Contains ("#0 - Kilometers", screen);
				// (?m) lets $ match at each line end, and \r? allows Windows line endings; the
				// Joliet row must end in 54.
				Assert.Matches (@"(?m)\| Joliet, IL \|.*\| 54\r?$", screen);
			}
		}

		[Fact]
		public void MetricRadiusIsSentInMiles ()
		{
			// A unit of "1" turns 50 km into about 31.07 miles, which rounds to 31. A unit of "0"
			// passes 50 through unchanged.
			Assert.Equal (31, System.Convert.ToInt32 (FindLoad.ConvertRadiusToComplex (50, "1").Real));
			Assert.Equal (50, FindLoad.ConvertRadiusToComplex (50, "0").Real);
		}
	}
}
