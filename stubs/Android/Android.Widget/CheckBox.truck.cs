// Stand-in for Android's android.widget.CheckBox: a check box (see CompoundButton).
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
