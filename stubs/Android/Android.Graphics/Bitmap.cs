// Stand-in for Android's android.graphics.Bitmap: an image's size; pixels are not kept.
namespace Android.Graphics
{
	public partial class Bitmap : Java.Lang.Object
	{
		public int Width { get; private set; }
		public int Height { get; private set; }

		internal Bitmap (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public void Recycle ()
		{
		}
	}
}
