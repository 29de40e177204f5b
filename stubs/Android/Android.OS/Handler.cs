// Stand-in for Android's android.os.Handler: the base of the app's handler (no messages are sent).
namespace Android.OS
{
	public partial class Handler : Java.Lang.Object
	{
		public virtual void HandleMessage (Message msg)
		{
		}
	}
}
