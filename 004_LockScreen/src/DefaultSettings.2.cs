using Android.App;
using Android.Content;
using LockScreen.Views;
using Android.Views;
using LockScreen.Helper;
using Android.Preferences;

namespace LockScreen
{
	/// <summary>
	/// Subclass and override InitSettings to change messages, validator, background or auto-submit;
	/// a public parameterless constructor is required.
	/// </summary>
	public class DefaultSettings
	{
		public bool AutoSubmit { get; protected set; }
		public DefaultMessages Messages { get; protected set; }
		public IPasscodeValidator PasscodeValidator { get; protected set; }
		public View BackgroundView { get; set; }

		public virtual void InitSettings(Context context)
		{
			AutoSubmit = true;
			Messages = new DefaultMessages();
			// The default validator keeps the passcode in the app's default shared preferences.
			PasscodeValidator = new DefaultPasscodeValidator(PreferenceManager.GetDefaultSharedPreferences(context));
			BackgroundView = new LockBackground(context);
		}
	}
}
