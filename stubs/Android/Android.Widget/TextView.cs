// Stand-in for Android's android.widget.TextView: a text with its hint; setting the text
// raises TextChanged.
using System;
using Android.Content;
using Android.Text;
using Android.Util;

namespace Android.Widget
{
	public partial class TextView : Android.Views.View
	{
		string text = "";

		public TextView (Context context) : base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public string Text {
			get { return text; }
			set {
				text = value ?? "";
				if (TextChanged != null)
					TextChanged (this, new TextChangedEventArgs ());
			}
		}

		public string Hint { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public void SetText (int resid)
		{
			Text = Context.Resources.GetText (resid);
		}

		/// <summary>
		/// Ignored here; Android changes the drawn text size.
		/// </summary>
		public void SetTextSize (ComplexUnitType unit, float size)
		{
		}
	}
}
