// Stand-in for Android's android.widget.ImageView.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class ImageView : Android.Views.View
	{
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
