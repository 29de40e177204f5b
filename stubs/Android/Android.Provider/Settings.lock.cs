// Stand-in for Android's android.provider.Settings: the code imports the namespace only.
namespace Android.Provider
{
	public partial class Settings : Java.Lang.Object
	{
	}
}
