/*
 * Drives the signed-in app through its dialog-style screens with text commands, then checks the
 * screen text and the intents it hands to other apps. Each test builds its own harness through
 * SignedIn and disposes it, so every test gets a fresh test server and HOME folder. The check-call
 * tests also read load 1001 in the server's store to confirm what was posted. They edit that store
 * mid-test to reach the not-found paths.
 */
using Android.App;
using Android.OS;
using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class DialogScreensTests
	{
		/// <summary>
		/// Starts a fresh harness and signs in. The caller owns the result and must dispose it,
		/// which each test's using block does.
		/// </summary>
		static AppHarness SignedIn ()
		{
			var app = new AppHarness ();
			app.SignIn ();
			return app;
		}

		[Fact]
		public void ContactUsPhoneRowDialsAndEmailRowOpensMail ()
		{
			using (var app = SignedIn ()) {
				// Rows render as "#n Label | Value", with later lines indented by two spaces, so
				// this substring pins both the order and the values of the three rows.
				Assert.Contains ("#1 Phone | 1-800-555-0100\n  #2 Email | support@mobile.example\n  #3 Version | 1.0", app.Do ("menu Contact Us"));
				// A row that hands off to another app prints the outgoing Intent into the screen
				// text instead of opening anything, so the test matches its action and data.
				Assert.Contains ("-> sent to another app: Intent { act=android.intent.action.DIAL dat=tel:1-800-555-0100", app.Do ("tap Phone"));
				Assert.Contains ("act=android.intent.action.VIEW dat=mailto:support@mobile.example", app.Do ("tap Email"));
			}
		}

		[Fact]
		public void CarrierProgramsLinksOpenTheirPagesAndPartnersMailSupport ()
		{
			using (var app = SignedIn ()) {
				var screen = app.Do ("menu Carrier Programs");
				// Row numbers run on across section rows, so this checks that the blog link, the
				// hint row and the first partner are consecutive.
				Assert.Contains ("#6 Latest Updates (Online Blog)\n  #7 - Questions? Tap a company to email support.\n  #8 Partner One", screen);
				Assert.Contains ("#11 Enrollment | To enroll in a program, contact your carrier representative.", screen);
				Assert.Contains ("act=android.intent.action.VIEW dat=https://www.carrier-portal.example/mktg/car_adv_fast_pay.aspx", app.Do ("tap Fast Pay Rebate"));
				screen = app.Do ("tap Partner Two");
				Assert.Contains ("act=android.intent.action.SEND", screen);
				Assert.Contains ("android.intent.extra.SUBJECT=Partner Two, android.intent.extra.TEXT=http://www.partner-two.example/", screen);
				// Only the first line of the menu output is compared, the list of options offered
				// from this screen.
				Assert.Equal ("Menu: Settings | Contact Us | Legal", app.Do ("menu").Split ('\n') [0]);
			}
		}

		[Fact]
		public void LegalShowsTheTermsOfUse ()
		{
			using (var app = SignedIn ())
				Assert.Contains ("#1 Terms of Use | This app is provided", app.Do ("menu Legal"));
		}

		[Fact]
		public void CheckCallFromAnAlertWithAPickedCityLandsOnTheServer ()
		{
			using (var app = SignedIn ()) {
				// "tap #1" opens the first alert on the start screen. The check-call form starts
				// with an empty city and empty notes, the problem flag set to No, and the load's
				// contact row.
				Assert.Contains ("#1 Nearest City |  \n  #2 On-time delivery affected? | No\n  #3 Notes |  \n  #4 Sam Ortiz | Dallas | 214-555-0100", app.Do ("tap #1"));
				app.Do ("tap On-time");
				app.Do ("tap Notes");
				// Notes go through a value dialog whose field is dialog_ValueField; the next
				// Submit confirms that dialog, not the form.
				app.Do ("type dialog_ValueField Truck broke down");
				app.Do ("tap Submit");
				app.Do ("tap Nearest City");
				app.Do ("tap United States");
				app.Do ("tap Texas");
				// Typing in the city search narrows the Texas list, so Dallas is gone before
				// Austin is picked.
				Assert.DoesNotContain ("Dallas", app.Do ("type citysearchText Aus"));
				Assert.Contains ("#1 Nearest City | Austin, TX\n  #2 On-time delivery affected? | Yes\n  #3 Notes | Truck broke down", app.Do ("tap Austin"));
				var screen = app.Do ("tap Submit");
				Assert.Contains ("== Alerts ==", screen);
				Assert.Contains ("The check call was submitted.", screen);
				// Assert.Single proves that exactly one check call reached the server. Its county
				// and country come from the picked city, not from anything typed.
				var call = Assert.Single (app.Web.Server.Store.Booked (1001).CheckCalls);
				Assert.Equal (new object[] { "Austin", "Travis", "TX", "US", true, "Truck broke down" }, new object[] { call.City, call.County, call.StateCode, call.CountryCode, call.Problem, call.Notes });
			}
		}

		[Fact]
		public void CheckCallNeedsNotesWithAProblemThenACity ()
		{
			using (var app = SignedIn ()) {
				app.Do ("tap #1");
				app.Do ("tap On-time");
				// With the problem flag on, missing notes are reported first. Turning the flag off
				// afterwards exposes the missing-city check.
				Assert.Contains ("Please enter notes when on-time delivery is affected.", app.Do ("tap Submit"));
				app.Do ("ok");
				app.Do ("tap On-time");
				Assert.Contains ("Please choose your nearest city.", app.Do ("tap Submit"));
				// Neither of the failed submits may post a check call.
				Assert.Empty (app.Web.Server.Store.Booked (1001).CheckCalls);
			}
		}

		[Fact]
		public void CheckCallContactRowDialsTheLoadsContact ()
		{
			using (var app = SignedIn ()) {
				app.Do ("tap #1");
				Assert.Contains ("act=android.intent.action.DIAL dat=tel:214-555-0100", app.Do ("tap Sam Ortiz"));
				app.Do ("back");
				// Removing load 1001 from the account makes the alert's contact lookup fail, so
				// reopening the alert shows the not-found row.
				app.Web.Server.Store.Account.Loads.RemoveAll (l => l.Load.LoadNumber == 1001);
				Assert.Contains ("The contact for this load could not be found.", app.Do ("tap #1"));
			}
		}
	}
}
