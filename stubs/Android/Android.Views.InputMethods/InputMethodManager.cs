// Stand-in for Android's android.view.inputmethod.InputMethodManager: there is no soft keyboard.
namespace Android.Views.InputMethods
{
	public partial class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags)
		{
			return false;
		}
	}
}
