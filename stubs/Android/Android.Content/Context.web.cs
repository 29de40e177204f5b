// Stand-in for Android's android.content.Context: its shared preferences, kept in the app's data folder.
namespace Android.Content
{
	public partial class Context
	{
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return new FileSharedPreferences (name);
		}
	}
}
