// Stand-in for Android's android.widget.TabWidget: the row of tab indicators.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class TabWidget : LinearLayout
	{
		public TabWidget (Context context) : base (context)
		{
		}

		public TabWidget (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
