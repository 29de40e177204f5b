// Stand-in for Android's android.preference.PreferenceManager: the app's default shared preferences.
using Android.Content;

namespace Android.Preferences
{
	public partial class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
		{
			return context.GetSharedPreferences ("default_preferences", FileCreationMode.Private);
		}
	}
}
