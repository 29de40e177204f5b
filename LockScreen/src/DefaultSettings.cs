using Android.Content;
using LockScreen.Views;
using Android.Views;
using Android.Preferences;

namespace LockScreen {
	/// <summary>
	/// Base settings; subclasses can replace messages and the validator.
	/// Subclass and override InitSettings to change messages, validator, background or auto-submit;
	/// a public parameterless constructor is required.
	/// </summary>
	public class DefaultSettings {
			
		public DefaultMessages Messages { get; protected set; }
		public IPasscodeValidator PasscodeValidator { get; protected set; }
		public bool AutoSubmit { get; protected set; }
		public View BackgroundView { get; set; }
		
		public DefaultSettings () {
			Messages = new DefaultMessages ();
		}
		
		/// <summary>
		/// Must be called before PasscodeValidator is used; the validator stays null until then.
		/// </summary>
		public virtual void InitSettings(Context context)
		{
			AutoSubmit = true;
			Messages = new DefaultMessages();
			// The default validator keeps the passcode in the app's default shared preferences.
			PasscodeValidator = new DefaultPasscodeValidator(PreferenceManager.GetDefaultSharedPreferences(context));
			BackgroundView = new LockBackground(context);
		}
		
		protected Android.Content.ISharedPreferences GetShared (Context context) {
			return context.GetSharedPreferences ("lockscreen_shared", FileCreationMode.Private);
		}

	}
	
}
