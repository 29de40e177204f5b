// Stand-in for Android's android.widget.TextView: the styling the lock screen sets; nothing is drawn.
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
	public partial class TextView
	{
		public GravityFlags Gravity { get; set; }

		public void SetTextColor (Color color)
		{
		}

		public void SetShadowLayer (float radius, float dx, float dy, Color color)
		{
		}

		public void SetTypeface (Typeface tf, TypefaceStyle style)
		{
		}

		public void SetIncludeFontPadding (bool includepad)
		{
		}
	}
}
