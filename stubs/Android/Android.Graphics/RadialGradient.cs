// Stand-in for Android's android.graphics.RadialGradient: keeps its centre, radius and colours.
namespace Android.Graphics
{
	public partial class RadialGradient : Shader
	{
		public float X, Y, Radius;
		public Color CenterColor, EdgeColor;

		public RadialGradient (float x, float y, float radius, Color centerColor, Color edgeColor, TileMode tile)
		{
			X = x;
			Y = y;
			Radius = radius;
			CenterColor = centerColor;
			EdgeColor = edgeColor;
		}
	}
}
