// Stand-in for Android's android.graphics.Path: the app only names the type (using Path = ...).
namespace Android.Graphics
{
	public partial class Path : Java.Lang.Object
	{
	}
}
