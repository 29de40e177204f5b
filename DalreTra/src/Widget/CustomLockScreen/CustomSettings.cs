using System;
using Android.Content;
using DorroRen.eCommerce.DalreTra.Services;
using LockScreen;

namespace DorroRen.eCommerce.DalreTra.Widget.CustomLockScreen
{
	/// <summary>
	/// The app's lock screen: the passcode is the signed-in user's PIN, and a right PIN completes
	/// what PINMaster and TabContainer queued behind the lock.
	/// </summary>
	public class CustomSettings : DefaultSettings
	{
		/// <summary>
		/// The base runs first, so the assignments after it are what the lock screen ends up using.
		/// </summary>
		public override void InitSettings (Context context)
		{
			base.InitSettings (context);
			Messages.EnterPasscode = context.Resources.GetString (Resource.String.pin_title);
			Messages.ConfirmPasscode = context.Resources.GetString (Resource.String.confirm_pin);
			Messages.TryAgain = context.Resources.GetString (Resource.String.incorect_pin);
			PasscodeValidator = new PinValidator ();
		}

		class PinValidator : IPasscodeValidator
		{
			IAuthorizationService auth = (IAuthorizationService) DalreTraApplication.Service [typeof (IAuthorizationService)];

			public bool HasPasscode ()
			{
				return auth.IsRegistered ().Value;
			}

			public void SetPasscode (string passcode)
			{
			}

			public void RemovePasscode ()
			{
			}

			public bool ValidatePasscode (string passcode)
			{
				// A wrong PIN returns here and leaves the queued actions and their flags in place
				// for the next try.
				if (auth.Unlock (passcode) != UnlockResponseType.ValidPin)
					return false;
				// Counts the unlock as the latest user action.
				DalreTraApplication.LAST_ACTION_TIME = DateTime.Now;
				PINMaster.IsLockScreenActivateCompleted = true;
				// Each flag is cleared before its action runs, so the action runs once per raise
				// of the flag.
				if (PINMaster.isOnResume) {
					PINMaster.isOnResume = false;
					PINMaster.onResumeAction ();
				}
				if (TabContainer.IsSettingsNav) {
					TabContainer.IsSettingsNav = false;
					TabContainer.StartSettingActivity ();
				}
				return true;
			}
		}
	}
}
