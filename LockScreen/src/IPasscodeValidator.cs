/*
 * Contract for storing, removing and checking the passcode.
 */
namespace LockScreen
{
	public interface IPasscodeValidator
	{
		bool HasPasscode();
		void SetPasscode(string passcode);
		void RemovePasscode();
		bool ValidatePasscode(string passcode);
	}
}
