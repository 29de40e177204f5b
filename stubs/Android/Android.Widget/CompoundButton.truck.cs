// Stand-in for Android's android.widget.CompoundButton: a button with a checked state that a tap
// toggles, raising CheckedChange when it changes.
using System;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public abstract partial class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Click += (s, e) => Toggle ();
		}

		public bool Checked {
			get { return isChecked; }
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				if (CheckedChange != null)
					CheckedChange (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void Toggle ()
		{
			Checked = !Checked;
		}

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; private set; }
		}
	}
}
