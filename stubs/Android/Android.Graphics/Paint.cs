// Stand-in for Android's android.graphics.Paint.
namespace Android.Graphics
{
	public partial class Paint : Java.Lang.Object
	{
		public Shader SetShader (Shader shader)
		{
			return shader;
		}
	}
}
