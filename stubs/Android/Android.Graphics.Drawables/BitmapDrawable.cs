// Stand-in for Android's android.graphics.drawable.BitmapDrawable: a drawable wrapping a bitmap.
using Android.Content.Res;

namespace Android.Graphics.Drawables
{
	public partial class BitmapDrawable : Drawable
	{
		public Bitmap Bitmap { get; private set; }

		public BitmapDrawable (Resources res, Bitmap bitmap)
		{
			Bitmap = bitmap;
		}
	}
}
