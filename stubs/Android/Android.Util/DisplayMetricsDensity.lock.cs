// Stand-in for Xamarin.Android's Android.Util.DisplayMetricsDensity: screen densities in dpi.
namespace Android.Util
{
	public enum DisplayMetricsDensity
	{
		Medium = 160,
		Xhigh = 320,
	}
}
