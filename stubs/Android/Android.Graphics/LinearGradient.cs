// Stand-in for Android's android.graphics.LinearGradient.
namespace Android.Graphics
{
	public partial class LinearGradient : Shader
	{
		/// <summary>
		/// All arguments are ignored here; Android builds the gradient from them.
		/// </summary>
		public LinearGradient (float x0, float y0, float x1, float y1, Color color0, Color color1, TileMode tile)
		{
		}
	}
}
