// Stand-in for Android's android.text.format.DateFormat: the app imports its namespace only.
namespace Android.Text.Format
{
	public partial class DateFormat : Java.Lang.Object
	{
	}
}
