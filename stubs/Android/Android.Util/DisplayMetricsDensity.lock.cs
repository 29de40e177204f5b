// Stand-in for Xamarin.Android's Android.Util.DisplayMetricsDensity: screen densities in dpi.
namespace Android.Util
{
	public enum DisplayMetricsDensity
	{
		Low = 120,
		Medium = 160,
		High = 240,
		Xhigh = 320,
	}
}
