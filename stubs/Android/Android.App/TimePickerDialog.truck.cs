// Stand-in for Android's android.app.TimePickerDialog: shows a time of day; the Device sets it with
// UpdateTime and OK reports it through TimeSet.
using System;
using Android.Content;

namespace Android.App
{
	public partial class TimePickerDialog : AlertDialog
	{
		int hourOfDay;
		int minute;

		public TimePickerDialog (Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base (context)
		{
			UpdateTime (hourOfDay, minute);
			SetButton (ButtonPositive, context.Resources.GetString (Android.Resource.String.Ok), (s, e) => callBack (this, new TimeSetEventArgs (this.hourOfDay, this.minute)));
			SetButton (ButtonNegative, context.Resources.GetString (Android.Resource.String.Cancel), null);
		}

		public void UpdateTime (int hourOfDay, int minute)
		{
			this.hourOfDay = hourOfDay;
			this.minute = minute;
			// is24HourView is ignored: the time always shows as two-digit 24-hour text, so hour 7,
			// minute 5 gives 07:05.
			SetMessage (string.Format ("{0:00}:{1:00}", hourOfDay, minute));
		}

		public partial class TimeSetEventArgs : EventArgs
		{
			public TimeSetEventArgs (int hourOfDay, int minute)
			{
				HourOfDay = hourOfDay;
				Minute = minute;
			}

			public int HourOfDay { get; private set; }

			public int Minute { get; private set; }
		}
	}
}
