// Stand-in for MonoDroid.Dialog's EntryElement: a captioned text field whose edits set Value and raise ValueChanged.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	public class EntryElement : Element
	{
		readonly int layoutId;
		string value;
		EditText entry;

		public EntryElement (string caption, string value) : base (caption)
		{
			this.value = value;
		}

		public EntryElement (string caption, string value, int layoutId) : this (caption, value)
		{
			this.layoutId = layoutId;
		}

		public string Hint { get; set; }

		public bool Numeric { get; set; }

		public int Lines { get; set; } = 1;

		public event EventHandler ValueChanged;

		public string Value {
			get { return value; }
			set {
				this.value = value;
				if (entry != null && entry.Text != value)
					entry.Text = value;
			}
		}

		public override string Summary ()
		{
			return value;
		}

		protected override View CreateView (Context context, ViewGroup parent)
		{
			View row;
			if (layoutId == 0) {
				row = new LinearLayout (context);
				((ViewGroup)row).AddView (new TextView (context) { Text = Caption });
				((ViewGroup)row).AddView (entry = new EditText (context));
			} else {
				row = LayoutInflater.From (context).Inflate (layoutId, parent, false);
				SetText (row, "dialog_LabelField", Caption);
				entry = Find<EditText> (row, "dialog_ValueField");
			}
			entry.Text = value;
			entry.Hint = Hint;
			entry.TextChanged += (o, e) => {
				this.value = entry.Text;
				if (ValueChanged != null)
					ValueChanged (this, EventArgs.Empty);
			};
			return row;
		}
	}
}
