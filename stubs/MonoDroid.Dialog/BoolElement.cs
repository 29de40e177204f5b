// Stand-in for MonoDroid.Dialog's BoolElement and BooleanElement: a row whose tap flips an on/off value.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	public abstract class BoolElement : Element
	{
		bool value;
		TextView label;

		protected BoolElement (string caption, bool value) : base (caption)
		{
			this.value = value;
		}

		public string TextOn { get; set; } = "On";

		public string TextOff { get; set; } = "Off";

		public event EventHandler ValueChanged;

		public bool Value {
			get { return value; }
			set {
				if (this.value == value)
					return;
				this.value = value;
				if (label != null)
					label.Text = Summary ();
				if (ValueChanged != null)
					ValueChanged (this, EventArgs.Empty);
			}
		}

		public override string Summary ()
		{
			return value ? TextOn : TextOff;
		}

		protected override View CreateView (Context context, ViewGroup parent)
		{
			var row = new LinearLayout (context);
			row.AddView (new TextView (context) { Text = Caption });
			row.AddView (label = new TextView (context) { Text = Summary () });
			return row;
		}

		public override void Selected (View view)
		{
			Value = !Value;
		}
	}

	public class BooleanElement : BoolElement
	{
		public BooleanElement (string caption, bool value) : base (caption, value)
		{
		}
	}
}
