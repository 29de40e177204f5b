// Stand-in for Android's android.content.res.Resources: the screen's metrics and configuration.
using Android.Util;

namespace Android.Content.Res
{
	public partial class Resources
	{
		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();
		public Configuration Configuration { get; } = new Configuration ();
	}
}
