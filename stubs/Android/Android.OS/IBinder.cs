// Stand-in for Android's android.os.IBinder (here only a window's token).
namespace Android.OS
{
	public partial interface IBinder
	{
	}
}
