// Stand-in for Android's android.widget.Button: a push button.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class Button : TextView
	{
		public Button (Context context) : base (context)
		{
		}

		public Button (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
