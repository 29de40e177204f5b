// Stand-in for Android's android.widget.ImageView: keeps the resource id of its image.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class ImageView : Android.Views.View
	{
		public ImageView (Context context) : base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int ImageResource { get; private set; }

		public void SetImageResource (int resId)
		{
			ImageResource = resId;
		}
	}
}
