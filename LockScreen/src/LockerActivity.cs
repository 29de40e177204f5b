/*
 * Shows the lock screen in one of two modes: Enable asks for a new passcode twice and stores it,
 * and Activate checks an entered passcode. Start packs the mode and the settings type's
 * assembly-qualified name into the intent. OnCreate rebuilds the settings by reflection, preloads
 * bitmaps, builds the LockScreenView and subscribes the handler that matches the mode. On success
 * the activity finishes and notifies Locker<DefaultSettings>. OnDestroy releases the view and
 * recycles the bitmaps.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.OS;
using LockScreen.Views;
using LockScreen.Helper;

namespace LockScreen
{
	[Activity (Label = "Lock Screen")]
	class LockerActivity : Activity
	{
		public enum Mode { Enable, Activate, }

		const string ModeKey = "ModeKey";
		const string SettingsClassNameKey = "SettingsClassNameKey";

		BitmapLoader bitmapLoader;
		LockScreenView lockScreen;
		IPasscodeValidator passcodeValidator;
		DefaultMessages stringMessages;

		Mode mode;
		string newPasscode;

		/// <summary>
		/// NoHistory keeps this activity off the back stack once the user leaves it.
		/// </summary>
		public static void Start<CustomSettings>(Context context, Mode mode)
			where CustomSettings : DefaultSettings, new()
		{
			var settingsType = typeof(CustomSettings);
			var intent = new Intent(context, typeof(LockerActivity));
			intent.PutExtra(ModeKey, (int)mode);
			intent.PutExtra(SettingsClassNameKey, settingsType.AssemblyQualifiedName);
			intent.SetFlags(ActivityFlags.NoHistory);

			context.StartActivity(intent);
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			if (!Intent.HasExtra(ModeKey) || !Intent.HasExtra(SettingsClassNameKey))
				throw new ArgumentException("LockerActivity needs appropriate Intent to be started.");

			// The fallback to Activate never applies in practice, because the check above already
			// requires the extra.
			mode = (Mode)Intent.GetIntExtra(ModeKey, (int)Mode.Activate);
			string settingsClassname = Intent.GetStringExtra(SettingsClassNameKey);
			// The new() constraint on Start makes sure a parameterless constructor exists for
			// Activator.CreateInstance.
			var settings = Activator.CreateInstance(Type.GetType(settingsClassname)) as DefaultSettings;
			if (settings == null)
				throw new ArgumentException("LockerActivity settings must be a subclass of DefaultSettings");

			bitmapLoader = new BitmapLoader();
			bitmapLoader.PreloadBitmaps(Resources);

			settings.InitSettings(this);

			passcodeValidator = settings.PasscodeValidator;
			stringMessages = settings.Messages;

			lockScreen = new LockScreenView(this, 
				bitmapLoader, 
				settings.BackgroundView, 
				withMessage: mode == Mode.Enable ? stringMessages.EnterPasscode : null,
				autoSubmit: settings.AutoSubmit);

			// Android requires window features to be requested before SetContentView.
			RequestWindowFeature(WindowFeatures.NoTitle);
			SetContentView(lockScreen);

			if (mode == Mode.Enable)
				lockScreen.PasscodeEntered += NewPasscodeEntered;
			else if (mode == Mode.Activate)
				lockScreen.PasscodeEntered += HandlePasscodeEntered;
		}

		/// <summary>
		/// newPasscode holds the first entry, and null or empty means no first entry yet. If "1234"
		/// then "1234" is entered, the passcode is stored. If "1234" then "1243" is entered, the
		/// first entry is cleared and the user starts over.
		/// </summary>
		void NewPasscodeEntered(string passcode)
		{
			if (string.IsNullOrEmpty(newPasscode))
			{
				// First entry of the new passcode
				newPasscode = passcode;
				lockScreen.Reset();
				lockScreen.ShowMessage(stringMessages.ConfirmPasscode);
			}
			else if (newPasscode != passcode)
			{
				// Passcode was entered wrong second time
				newPasscode = null;
				lockScreen.ShowMessage(stringMessages.TryAgain);
				lockScreen.AnimateWrongPasscode(delegate 
				{
					lockScreen.ShowMessage(stringMessages.EnterPasscode);
				});
			}
			else
			{
				// New passcode entered twice successfully
				passcodeValidator.SetPasscode(newPasscode);
				// Empty and null both count as "no first entry" for IsNullOrEmpty.
				newPasscode = string.Empty;

				lockScreen.AnimateHideEdit(delegate
				{
					RemoveLockActivity();
				});
			}		
		}

		void HandlePasscodeEntered(string passcode)
		{
			if (passcodeValidator.ValidatePasscode(passcode))
			{
				// Correct passcode entered
				lockScreen.AnimateCorrectPasscode(delegate 
				{
					RemoveLockActivity();
				});
			}
			else
			{
				// Incorrect passcode
				lockScreen.AnimateWrongPasscode();
			}
		}

		/// <summary>
		/// The activity finishes first, then Locker is told the passcode was accepted.
		/// </summary>
		void RemoveLockActivity()
		{
			Finish();
			// Retry pass to PasscodeProtectedActivity
			Locker<DefaultSettings>.PasscodeEntered();
		}

		/// <summary>
		/// In Enable mode, Back leaves the screen. In Activate mode, Back sends the user to the
		/// home screen, so the protected activity is not revealed.
		/// </summary>
		public override void OnBackPressed()
		{
			if (mode == Mode.Enable)
			{
				// Nevermind, we leave the screen
				base.OnBackPressed();
				Locker<DefaultSettings>.OnPause(this);
			}
			else
			{
				// Force going Home
				var HomeIntent = new Intent(Intent.ActionMain);
				HomeIntent.AddCategory(Intent.CategoryHome);
				StartActivity(HomeIntent);
			}
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();

			// Drawables are unbound before the view is disposed, and bitmaps are recycled only
			// after that.
			lockScreen.UnbindDrawables();
			lockScreen.Dispose();
			lockScreen = null;

			bitmapLoader.RecycleBitmaps();
			bitmapLoader = null;
		}
	}
}
