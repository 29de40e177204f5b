// Stand-in for MonoDroid.Dialog's Element: one row of a dialog list, its view made once and kept.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	public abstract class Element : Java.Lang.Object
	{
		View view;

		protected Element (string caption)
		{
			Caption = caption;
		}

		public string Caption { get; set; }

		public View GetView (Context context, ViewGroup parent)
		{
			return view ?? (view = CreateView (context, parent));
		}

		protected abstract View CreateView (Context context, ViewGroup parent);

		public virtual void Selected (View view)
		{
		}

		public virtual string Summary ()
		{
			return string.Empty;
		}

		// A row from the layout the caller names, or a plain row of its texts; the layout's
		// dialog_LabelField and dialog_ValueField get the caption and the value.
		protected static View Row (Context context, ViewGroup parent, int layoutId, string caption, string value)
		{
			if (layoutId == 0) {
				var row = new LinearLayout (context);
				row.AddView (new TextView (context) { Text = caption });
				if (value != null)
					row.AddView (new TextView (context) { Text = value });
				return row;
			}
			var view = LayoutInflater.From (context).Inflate (layoutId, parent, false);
			SetText (view, "dialog_LabelField", caption);
			SetText (view, "dialog_ValueField", value);
			return view;
		}

		protected static T Find<T> (View view, string idName) where T : View
		{
			return view.FindViewById<T> (view.Context.Resources.IdOf ("@id/" + idName));
		}

		protected static void SetText (View view, string idName, string text)
		{
			var field = Find<TextView> (view, idName);
			if (field != null)
				field.Text = text;
		}
	}
}
