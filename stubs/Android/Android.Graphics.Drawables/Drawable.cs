// Stand-in for Android's android.graphics.drawable.Drawable.
namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable : Java.Lang.Object
	{
		public interface ICallback
		{
		}

		/// <summary>
		/// The callback is ignored here; Android keeps it so the drawable can ask for redraws.
		/// </summary>
		public void SetCallback (ICallback callback)
		{
		}
	}
}
