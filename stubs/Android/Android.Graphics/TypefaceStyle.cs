// Stand-in for Xamarin.Android's Android.Graphics.TypefaceStyle.
namespace Android.Graphics
{
	public enum TypefaceStyle
	{
		Bold = 1,
	}
}
