// Stand-in for Android's android.widget.ProgressBar: a spinning progress indicator.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class ProgressBar : Android.Views.View
	{
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
