// Stand-in for Android's android.widget.ScrollView: a scrolling group (the whole content is always there).
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class ScrollView : FrameLayout
	{
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
