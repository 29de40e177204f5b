using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;
using DalreTra.Device;
using DorroRen.eCommerce.DalreTra;
using DorroRen.eCommerce.DalreTra.Services;
using LockScreen;
using Xunit;

namespace DalreTra.Tests
{
	public class LockScreenTests : IDisposable
	{
		public class Protected : PasscodeProtectedActivity<ProtectedSettings>
		{
		}

		public class ProtectedSettings : DefaultSettings
		{
		}

		const string Lock = "== Lock Screen ==";
		readonly WebApiHost server = new WebApiHost ();
		Phone phone = new Phone (typeof (TabContainer).Assembly);

		public void Dispose ()
		{
			Host.WaitIdle ();
			server.Dispose ();
		}

		string Type (string code)
		{
			string screen = null;
			foreach (var digit in code)
				screen = phone.Do ("tap " + digit);
			return screen;
		}

		void Start (Action<Activity> action)
		{
			Host.Run (() => action (Host.Top));
			Host.WaitIdle ();
		}

		void SetPasscode (string code)
		{
			var settings = new DefaultSettings ();
			settings.InitSettings (Host.Top);
			settings.PasscodeValidator.SetPasscode (code);
		}

		static void TapWithoutWaiting (string text)
		{
			var views = new List<View> { Host.Top.Window.DecorView };
			for (int i = 0; i < views.Count; i++)
				for (int c = 0; views [i] is ViewGroup g && c < g.ChildCount; c++)
					views.Add (g.GetChildAt (c));
			Host.Run (() => views.OfType<Button> ().First (b => b.Text == text).PerformClick ());
		}

		[Fact]
		public void EnableAsksTwiceAndSaysTryAgainOnAMismatch ()
		{
			Start (a => Locker.Enable (a));
			Assert.Contains ("Enter passcode", phone.Screen ());
			Assert.Contains ("Confirm passcode", Type ("1234"));
			Type ("123");
			TapWithoutWaiting ("5");
			Assert.Contains ("Try again", phone.Screen ());
			Host.WaitIdle ();
			Assert.Contains ("Confirm passcode", Type ("1234"));
			Assert.DoesNotContain (Lock, Type ("1234"));
			Start (a => Locker.Activate (a));
			Assert.Contains (Lock, phone.Screen ());
		}

		[Fact]
		public void ActivateClearsAWrongCodeAndClosesOnTheRightOne ()
		{
			SetPasscode ("1234");
			Start (a => Locker.Activate (a));
			Assert.Contains (Lock, Type ("1111"));
			Assert.DoesNotContain (Lock, Type ("1234"));
		}

		[Fact]
		public void DisableRemovesThePasscode ()
		{
			SetPasscode ("1234");
			Start (a => Locker.Disable (a));
			Start (a => Locker.Activate (a));
			Assert.DoesNotContain (Lock, phone.Screen ());
		}

		[Fact]
		public void ProtectedActivityLocksOnAReturnAfterAPauseButNotRightAfterAnUnlock ()
		{
			SetPasscode ("1234");
			Start (a => Locker.Activate (a));
			Type ("1234");
			Start (a => a.StartActivity (typeof (Protected)));
			Assert.Contains ("== Protected ==", phone.Screen ());
			Start (a => a.StartActivity (typeof (Activity)));
			Thread.Sleep (1100);
			Assert.Contains (Lock, phone.Do ("back"));
			Assert.Contains ("== Protected ==", Type ("1234"));
		}

		void SignInAndRestart (DateTime lastAction)
		{
			var auth = (IAuthorizationService) DalreTraApplication.Service [typeof (IAuthorizationService)];
			Assert.False (auth.SignIn (new User { UserName = "driver", Password = "driver-pass", PIN = "1234" }).Error);
			DalreTraApplication.LAST_ACTION_TIME = lastAction;
			phone = new Phone (typeof (TabContainer).Assembly);
		}

		[Fact]
		public void ATabLocksAfterTheTimeoutAndTheRightPinRevealsIt ()
		{
			SignInAndRestart (DateTime.Now.AddSeconds (-App.TIME - 1));
			Assert.Contains (Lock, phone.Screen ());
			Assert.Contains (Lock, Type ("9999"));
			var screen = Type ("1234");
			Assert.DoesNotContain (Lock, screen);
			Assert.Contains ("Tabs: [Alerts]", screen);
		}
	}
}
