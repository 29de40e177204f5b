using Android.Content;

namespace LockScreen {
	/// <summary>
	/// Base settings; subclasses can replace messages and the validator.
	/// </summary>
	public class DefaultSettings {
			
		public DefaultMessages Messages { get; protected set; }
		public IPasscodeValidator PasscodeValidator { get; protected set; }
		
		public DefaultSettings () {
			Messages = new DefaultMessages ();
		}
		
		/// <summary>
		/// Must be called before PasscodeValidator is used; the validator stays null until then.
		/// </summary>
		public void InitSettings (Context context) {
			PasscodeValidator = new DefaultPasscodeValidator (GetShared (context));
		}
		
		protected Android.Content.ISharedPreferences GetShared (Context context) {
			return context.GetSharedPreferences ("lockscreen_shared", FileCreationMode.Private);
		}

	}
	
}
