// Stand-in for Android's android.view.MotionEvent: a touch with its action.
namespace Android.Views
{
	public partial class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action { get; set; }
	}
}
