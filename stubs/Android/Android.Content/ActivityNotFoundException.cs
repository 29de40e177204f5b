// Stand-in for android.content.ActivityNotFoundException.
namespace Android.Content
{
	public partial class ActivityNotFoundException : Java.Lang.Exception
	{
		public ActivityNotFoundException ()
		{
		}

		public ActivityNotFoundException (string message) : base (message)
		{
		}
	}
}
