/*
 * Base activity that asks Locker to show the lock screen on start and reports pauses to it, as
 * long as PasscodeEnabled is true. The non-generic form uses DefaultSettings.
 */
using Android.App;
using Android.Runtime;

namespace LockScreen
{
	public class PasscodeProtectedActivity : PasscodeProtectedActivity<DefaultSettings>
	{
	}

	public class PasscodeProtectedActivity<CustomSettings> : Activity
		where CustomSettings : DefaultSettings, new()
	{
		bool passcodeEnabled = true;
		public bool PasscodeEnabled 
		{
			get { return passcodeEnabled; }
			set { 
				passcodeEnabled = value; 
			}
		}

		protected override void OnStart()
		{
			base.OnStart();
			if (passcodeEnabled)
				Locker<CustomSettings>.OnStart(this);
		}

		protected override void OnPause()
		{
			base.OnPause();
			// The pause is reported to Locker<DefaultSettings> whatever CustomSettings is,
			// matching the call in LockerActivity.
			if (passcodeEnabled)
				Locker<DefaultSettings>.OnPause(this);
		}
	}
}
