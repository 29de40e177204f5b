/*
 * Exercises the passcode lock: enabling it with a confirmation, activating and disabling it, a
 * protected activity that locks again after a pause, and the PIN gate in front of the app's tabs
 * and Settings. Run calls a Locker method on the host thread against the top activity and then
 * waits for idle. Type taps one digit button per character. Each test gets a fresh harness, which
 * is disposed only after the host goes idle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra;
using LockScreen;
using Xunit;

namespace DalreTra.Tests
{
	public class LockScreenTests : IDisposable
	{
		/// <summary>
		/// A minimal activity that is locked through PasscodeProtectedActivity with default
		/// settings.
		/// </summary>
		[Activity (Label = "Protected")]
		public class Protected : PasscodeProtectedActivity<ProtectedSettings>
		{
		}

		public class ProtectedSettings : DefaultSettings
		{
		}

		/// <summary>
		/// Title text shown while the lock screen is on top.
		/// </summary>
		const string Lock = "== Lock Screen ==";
		readonly AppHarness app = new AppHarness ();

		public void Dispose ()
		{
			// Waits for pending UI work first, so that no queued action runs against a disposed
			// harness.
			Host.WaitIdle ();
			app.Dispose ();
		}

		string Type (string code)
		{
			// Stays null when the code is empty.
			string screen = null;
			foreach (var digit in code)
				screen = app.Do ("tap " + digit);
			return screen;
		}

		string Run (Action<Activity> action)
		{
			// Host.Top is read inside the posted action, so the call reaches whichever activity is
			// on top when the action runs.
			Host.Run (() => action (Host.Top));
			Host.WaitIdle ();
			return app.Phone.Screen ();
		}

		static void TapWithoutWaiting (string text)
		{
			// Walks the view tree breadth-first by appending each ViewGroup's children to the list
			// being iterated. It then clicks the first button with that text without waiting for
			// idle.
			var views = new List<View> { Host.Top.Window.DecorView };
			for (int i = 0; i < views.Count; i++)
				for (int c = 0; views [i] is ViewGroup g && c < g.ChildCount; c++)
					views.Add (g.GetChildAt (c));
			Host.Run (() => views.OfType<Button> ().First (b => b.Text == text).PerformClick ());
		}

		[Fact]
		public void EnableAsksTwiceAndSaysTryAgainOnAMismatch ()
		{
			Assert.Contains ("Enter passcode", Run (a => Locker.Enable (a)));
			Assert.Contains ("Confirm passcode", Type ("1234"));
			Type ("123");
			// Skipping the idle wait lets the test see the brief "Try again" message before it
			// clears.
			TapWithoutWaiting ("5");
			Assert.Contains ("Try again", app.Phone.Screen ());
			Host.WaitIdle ();
			Assert.Contains ("Confirm passcode", Type ("1234"));
			Assert.DoesNotContain (Lock, Type ("1234"));
		}

		[Fact]
		public void ActivateClearsAWrongCodeAndClosesOnTheRightOne ()
		{
			Run (a => Locker.Enable (a));
			Type ("12341234");
			Assert.Contains (Lock, Run (a => Locker.Activate (a)));
			Assert.Contains (Lock, Type ("1111"));
			Assert.DoesNotContain (Lock, Type ("1234"));
		}

		[Fact]
		public void DisableForgetsThePasscode ()
		{
			Run (activity => Locker.Enable (activity));
			Type ("12341234");
			Run (activity => Locker.Disable (activity));
			Assert.DoesNotContain (Lock, Run (activity => Locker.Activate (activity)));
		}

		[Fact]
		public void ProtectedActivityLocksOnAReturnAfterAPauseButNotRightAfterAnUnlock ()
		{
			Run (a => Locker.Enable (a));
			Type ("12341234");
			Assert.Contains ("== Protected ==", Run (a => a.StartActivity (typeof (Protected))));
			Run (a => a.StartActivity (typeof (Activity)));
			// Sleeps past the lock's pause limit, so going back to the protected activity brings
			// up the lock.
			Thread.Sleep (1100);
			Assert.Contains (Lock, app.Do ("back"));
			Assert.Contains ("== Protected ==", Type ("1234"));
		}

		[Fact]
		public void ATabLocksAfterTheTimeoutAndTheRightPinRevealsIt ()
		{
			app.SignIn ();
			// Back-dates the last action by more than App.TIME seconds, so the next start counts
			// as timed out.
			DalreTraApplication.LAST_ACTION_TIME = DateTime.Now.AddSeconds (-App.TIME - 1);
			Assert.Contains (Lock, app.Start ());
			Assert.Contains (Lock, Type ("9999"));
			var screen = Type ("1234");
			Assert.Contains ("Tabs: [Alerts]", screen);
			Assert.Contains ("#1 Check call required for load 1001", screen);
		}

		[Fact]
		public void SettingsOpensOnlyBehindThePin ()
		{
			app.SignIn ();
			Assert.Contains (Lock, app.Do ("menu Settings"));
			Assert.Contains (Lock, Type ("9999"));
			Assert.Contains ("== Settings ==", Type ("1234"));
		}
	}
}
