// Stand-in for Xamarin.Android's Android.Content.Res.ScreenLayout: the screen size class bits.
namespace Android.Content.Res
{
	public enum ScreenLayout
	{
		SizeNormal = 2,
		SizeMask = 15,
	}
}
