// Stand-in for Android's android.widget.RadioButton: a tap checks it and unchecks the other
// buttons of its RadioGroup.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class RadioButton : CompoundButton
	{
		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public override void Toggle ()
		{
			Checked = true;
			var group = Parent as RadioGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++) {
				var other = group.GetChildAt (i) as RadioButton;
				if (other != null && other != this)
					other.Checked = false;
			}
		}
	}
}
