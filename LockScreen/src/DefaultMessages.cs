/*
 * Default prompt strings for the lock screen, held as public writable fields.
 */
namespace LockScreen {
	public class DefaultMessages {
		
		public string EnterPasscode = "Enter passcode";
		public string ConfirmPasscode = "Confirm passcode";
		public string TryAgain = "Try again";

	}
	
}
