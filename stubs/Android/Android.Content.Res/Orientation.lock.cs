// Stand-in for Xamarin.Android's Android.Content.Res.Orientation.
namespace Android.Content.Res
{
	public enum Orientation
	{
		Portrait = 1,
		Landscape = 2,
	}
}
