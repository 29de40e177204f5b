// Stand-in for Android's android.graphics.RadialGradient.
namespace Android.Graphics
{
	public partial class RadialGradient : Shader
	{
		/// <summary>
		/// All arguments are ignored here; Android builds the gradient from them.
		/// </summary>
		public RadialGradient (float x, float y, float radius, Color centerColor, Color edgeColor, TileMode tile)
		{
		}
	}
}
