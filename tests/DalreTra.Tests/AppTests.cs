using DorroRen.eCommerce.DalreTra;
using Xunit;

namespace DalreTra.Tests
{
	public class AppTests
	{
		[Fact]
		public void FirstStartSignsInThenShowsTheServersAlertsGrouped ()
		{
			using (var app = new AppHarness ()) {
				Assert.Contains ("== Settings ==", app.Phone.Screen ());
				var screen = app.SignIn ();
				Assert.Contains ("Tabs: [Alerts]", screen);
				Assert.Contains ("#0 New\n  #1 Check call required for load 1001 | 1001\n  #2 Imported\n  #3 Please update the pick-up of load 1002 | 1002\n  #4 Assigned\n  #5 Load 1003 was delivered | 1003", screen);
			}
		}

		[Fact]
		public void WrongPasswordShowsTheRefusalAndStaysOnSettings ()
		{
			using (var app = new AppHarness ()) {
				var screen = app.SignIn ("wrong");
				Assert.Contains ("== Settings ==", screen);
				Assert.Contains ("The user name or password is not valid.", screen);
				Assert.Contains ("== Settings ==", app.Start ());
			}
		}

		[Fact]
		public void LaterStartGoesToTheTabsAndShowsTheServiceErrorWhenTheServerIsDown ()
		{
			using (var app = new AppHarness ()) {
				app.SignIn ();
				// Disposing the server closes its listener, so the requests of the later Start
				// find nothing answering.
				app.Web.Server.Dispose ();
				var screen = app.Start ();
				Assert.Contains ("Tabs: [Alerts]", screen);
				Assert.Contains ("#0 The service is unavailable. Please try again later.", screen);
			}
		}

		[Fact]
		public void NoAlertsShowsTheNoAlertsRow ()
		{
			using (var app = new AppHarness ()) {
				// Cleared before SignIn, so the alerts fetched at sign-in are already an empty
				// list.
				app.Web.Server.Store.Account.Alerts.Clear ();
				var screen = app.SignIn ();
				Assert.Contains ("#0 You have no alerts.", screen);
				Assert.DoesNotContain ("#1", screen);
			}
		}

		[Fact]
		public void BackAfterAPickerReturnsShowsTheTitleOfTheScreenBelow ()
		{
			using (var app = new AppHarness ()) {
				app.SignIn ();
				foreach (var step in new [] { "tap #1", "tap #1", "tap United States", "tap Texas", "tap Dallas" })
					app.Phone.Do (step);
				Assert.Contains ("== Alerts ==", app.Phone.Do ("back"));
			}
		}
	}
}
