// Stand-in for Android's android.graphics.Canvas: nothing is rendered here, so drawing does nothing.
namespace Android.Graphics
{
	public partial class Canvas : Java.Lang.Object
	{
		public int Width { get; set; }
		public int Height { get; set; }

		public void DrawColor (Color color)
		{
		}

		public void DrawCircle (float cx, float cy, float radius, Paint paint)
		{
		}

		public void DrawRect (float left, float top, float right, float bottom, Paint paint)
		{
		}
	}
}
