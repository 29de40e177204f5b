// Stand-in for Android's android.view.Window: an activity's window, whose DecorView holds the
// activity's content.
using Android.App;
using Android.Widget;

namespace Android.Views
{
	public partial class Window : Java.Lang.Object
	{
		internal Window (Activity activity)
		{
			DecorView = new FrameLayout (activity) { IsRoot = activity.Parent == null };
		}

		public View DecorView { get; private set; }
	}
}
