// Stand-in for Android's android.graphics.drawable.Drawable: keeps the callback it is given.
namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable : Java.Lang.Object
	{
		public interface ICallback
		{
		}

		public ICallback Callback { get; private set; }

		public void SetCallback (ICallback callback)
		{
			Callback = callback;
		}
	}
}
