// Stand-in for Android's android.graphics.LinearGradient: keeps its line and colours.
namespace Android.Graphics
{
	public partial class LinearGradient : Shader
	{
		public float X0, Y0, X1, Y1;
		public Color Color0, Color1;

		public LinearGradient (float x0, float y0, float x1, float y1, Color color0, Color color1, TileMode tile)
		{
			X0 = x0;
			Y0 = y0;
			X1 = x1;
			Y1 = y1;
			Color0 = color0;
			Color1 = color1;
		}
	}
}
