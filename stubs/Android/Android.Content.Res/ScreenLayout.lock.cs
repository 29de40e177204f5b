// Stand-in for Xamarin.Android's Android.Content.Res.ScreenLayout: the screen size class bits.
namespace Android.Content.Res
{
	public enum ScreenLayout
	{
		SizeSmall = 1,
		SizeNormal = 2,
		SizeLarge = 3,
		SizeXlarge = 4,
		SizeMask = 15,
	}
}
