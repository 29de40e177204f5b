// Stand-in for Android's android.widget.LinearLayout: its orientation and its layout parameters
// with a weight and margins.
using Android.Views;

namespace Android.Widget
{
	public partial class LinearLayout
	{
		public Orientation Orientation { get; set; }

		public new partial class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
			public int LeftMargin, TopMargin, RightMargin, BottomMargin;

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}
}
