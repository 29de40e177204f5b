// Stand-in for Android's android.database.DataSetObserver: the type the app's wheel adapters take; nothing here tells one of changes.
namespace Android.Database
{
	public abstract partial class DataSetObserver : Java.Lang.Object
	{
	}
}
