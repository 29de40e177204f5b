// Stand-in for android.view.InflateException.
namespace Android.Views
{
	public partial class InflateException : Java.Lang.Exception
	{
		public InflateException (string message) : base (message)
		{
		}
	}
}
