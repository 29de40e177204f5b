// Stand-in for Android's android.widget.EditText: an editable text (the Device types into it).
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
		}

		public EditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
