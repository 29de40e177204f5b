// Stand-in for Android's android.widget.LinearLayout: a group of views in a row or column.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
