// Stand-in for Android's android.widget.RadioGroup: holds the RadioButtons of which one is checked.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
