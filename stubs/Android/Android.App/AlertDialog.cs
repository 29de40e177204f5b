// Stand-in for Android's android.app.AlertDialog and its Builder: a message with its
// buttons; a button runs its handler, then closes the dialog.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
	public partial class AlertDialog : Dialog
	{
		public const int ButtonPositive = -1;
		public const int ButtonNegative = -2;

		public readonly SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> ();

		public AlertDialog (Context context) : base (context)
		{
		}

		public string Message { get; private set; }

		public void SetMessage (string message)
		{
			Message = message;
		}

		public void Click (int which)
		{
			var handler = Buttons [which].Value;
			if (handler != null)
				handler (this, new DialogClickEventArgs ());
			Dismiss ();
		}

		internal void SetButton (int which, string text, EventHandler<DialogClickEventArgs> handler)
		{
			Buttons [which] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler);
		}

		public partial class Builder : Java.Lang.Object
		{
			/// <summary>
			/// One dialog, made when the Builder is, serves every Show; Android's Builder makes a
			/// new dialog on each create or show.
			/// </summary>
			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public Builder SetMessage (string message)
			{
				dialog.SetMessage (message);
				return this;
			}

			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler)
			{
				return Button (ButtonPositive, dialog.Context.Resources.GetString (textId), handler);
			}

			Builder Button (int which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.SetButton (which, text, handler);
				return this;
			}

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}
}
