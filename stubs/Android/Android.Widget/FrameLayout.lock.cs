// Stand-in for Android's android.widget.FrameLayout: its layout parameters with a gravity.
using Android.Views;

namespace Android.Widget
{
	public partial class FrameLayout
	{
		public new partial class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height)
			{
				Gravity = gravity;
			}

			public GravityFlags Gravity { get; set; }
		}
	}
}
