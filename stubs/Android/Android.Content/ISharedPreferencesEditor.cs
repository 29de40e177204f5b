// Stand-in for Android's android.content.SharedPreferences.Editor: changes kept until Commit.
namespace Android.Content
{
	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		bool Commit ();
	}
}
