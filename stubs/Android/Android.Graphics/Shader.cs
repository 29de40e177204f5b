// Stand-in for Android's android.graphics.Shader: the base of the gradients.
namespace Android.Graphics
{
	public partial class Shader : Java.Lang.Object
	{
		public enum TileMode
		{
			Clamp,
		}
	}
}
