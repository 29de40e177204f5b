// Stand-in for Android's android.graphics.Paint: keeps the shader it is given.
namespace Android.Graphics
{
	public partial class Paint : Java.Lang.Object
	{
		Shader shader;

		public Shader SetShader (Shader shader)
		{
			return this.shader = shader;
		}
	}
}
