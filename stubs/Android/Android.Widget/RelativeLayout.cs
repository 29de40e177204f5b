// Stand-in for Android's android.widget.RelativeLayout: a group of views placed relative to each other.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout (Context context) : base (context)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
