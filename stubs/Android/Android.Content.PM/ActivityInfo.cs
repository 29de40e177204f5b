// Stand-in for Android's android.content.pm.ActivityInfo: an activity the app's manifest declares.
namespace Android.Content.PM
{
	public partial class ActivityInfo : ComponentInfo
	{
	}
}
