// Stand-in for Android's android.graphics.Typeface: only the type is used (as "no typeface").
namespace Android.Graphics
{
	public partial class Typeface : Java.Lang.Object
	{
	}
}
