// Stand-in for MonoDroid.Dialog's StringElement and ButtonElement: a caption/value row that runs Click when tapped.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	public class StringElement : Element
	{
		readonly int layoutId;

		public StringElement (string caption) : base (caption)
		{
		}

		public StringElement (string caption, int layoutId) : base (caption)
		{
			this.layoutId = layoutId;
		}

		public StringElement (string caption, string value) : base (caption)
		{
			Value = value;
		}

		public StringElement (string caption, string value, int layoutId) : this (caption, value)
		{
			this.layoutId = layoutId;
		}

		public string Value { get; set; }

		public EventHandler Click { get; set; }

		protected override View CreateView (Context context, ViewGroup parent)
		{
			return Row (context, parent, layoutId, Caption, Value);
		}

		public override void Selected (View view)
		{
			if (Click != null)
				Click (this, EventArgs.Empty);
		}
	}

	public class ButtonElement : StringElement
	{
		public ButtonElement (string caption, EventHandler click) : base (caption)
		{
			Click = click;
		}

		protected override View CreateView (Context context, ViewGroup parent)
		{
			var button = new Button (context) { Text = Caption };
			button.Click += (o, e) => Selected (button);
			return button;
		}
	}
}
