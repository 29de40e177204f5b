// Stand-in for Xamarin.Android's Android.Views.WindowFeatures.
namespace Android.Views
{
	public enum WindowFeatures
	{
		NoTitle = 1,
	}
}
