// Stand-in for Android's android.app.DatePickerDialog: shows a date (month counted from 0, as on
// Android); the Device sets it with UpdateDate and OK reports it through DateSet.
using System;
using Android.Content;

namespace Android.App
{
	public partial class DatePickerDialog : AlertDialog
	{
		DateTime date;

		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base (context)
		{
			UpdateDate (year, monthOfYear, dayOfMonth);
			SetButton (ButtonPositive, context.Resources.GetString (Android.Resource.String.Ok), (s, e) => callBack (this, new DateSetEventArgs (date)));
			SetButton (ButtonNegative, context.Resources.GetString (Android.Resource.String.Cancel), null);
		}

		public void UpdateDate (int year, int monthOfYear, int dayOfMonth)
		{
			date = new DateTime (year, monthOfYear + 1, dayOfMonth);
			SetMessage (date.ToString ("yyyy-MM-dd"));
		}

		public partial class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs (DateTime date)
			{
				Date = date;
			}

			public DateTime Date { get; private set; }
		}
	}
}
