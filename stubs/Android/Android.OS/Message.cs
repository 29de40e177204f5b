// Stand-in for Android's android.os.Message.
namespace Android.OS
{
	public partial class Message : Java.Lang.Object
	{
	}
}
