// Stand-in for android.content.ActivityNotFoundException.
namespace Android.Content
{
	public partial class ActivityNotFoundException : Java.Lang.Exception
	{
	}
}
