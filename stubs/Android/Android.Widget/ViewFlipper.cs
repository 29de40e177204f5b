// Stand-in for Android's android.widget.ViewFlipper: a ViewAnimator the app flips between its children.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class ViewFlipper : ViewAnimator
	{
		public ViewFlipper (Context context) : base (context)
		{
		}

		public ViewFlipper (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
