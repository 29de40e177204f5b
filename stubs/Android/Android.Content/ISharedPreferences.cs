// Stand-in for Android's android.content.SharedPreferences: a named store of strings.
namespace Android.Content
{
	public interface ISharedPreferences
	{
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		string GetString (string key, string defValue);
	}
}
