// Stand-in for Android's android.app.TabActivity: an ActivityGroup whose content is a TabHost.
using Android.Widget;

namespace Android.App
{
	public partial class TabActivity : ActivityGroup
	{
		TabHost tabHost;

		public TabHost TabHost {
			get {
				if (tabHost == null) {
					tabHost = new TabHost (this) { Id = Android.Resource.Id.TabHost };
					tabHost.Setup (LocalActivityManager);
					SetContentView (tabHost);
				}
				return tabHost;
			}
		}
	}
}
