// Stand-in for Android's android.widget.LinearLayout: its orientation and its layout parameters
// (weight and margins are not kept: nothing is drawn).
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
			}

			public void SetMargins (int left, int top, int right, int bottom)
			{
			}
		}
	}
}
