// Stand-in for Android's android.util.DisplayMetrics: a phone screen of 720x1280 pixels at xhdpi.
namespace Android.Util
{
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels = 720;
		public int HeightPixels = 1280;
		public float Density = 2f;
		public DisplayMetricsDensity DensityDpi = DisplayMetricsDensity.Xhigh;
	}
}
