// Stand-in for Android's android.widget.FrameLayout: a group of stacked views.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class FrameLayout : Android.Views.ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
