// Stand-in for the phone's pickers: "set <yyyy-mm-dd>" or "set <hh:mm>" turns the open date or time
// picker, "set <id> <item>" picks an item of a spinner, as the user scrolling them.
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Widget;

namespace DalreTra.Device
{
	public partial class Phone
	{
		static string Set (Activity top, string arg)
		{
			DateTime value;
			bool parsed = DateTime.TryParse (arg, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
			var date = Host.TopDialog as DatePickerDialog;
			var time = Host.TopDialog as TimePickerDialog;
			if (parsed && date != null) {
				date.UpdateDate (value.Year, value.Month - 1, value.Day);
				return null;
			}
			if (parsed && time != null) {
				time.UpdateTime (value.Hour, value.Minute);
				return null;
			}
			var words = arg.Split (new [] { ' ' }, 2);
			var spinner = Shown (top.Window.DecorView).OfType<Spinner> ().FirstOrDefault (s => IdName (s) == words [0]);
			for (int i = 0; spinner != null && words.Length > 1 && i < spinner.Adapter.Count; i++) {
				if (string.Equals (spinner.Adapter.GetItem (i).ToString (), words [1], StringComparison.OrdinalIgnoreCase)) {
					spinner.SetSelection (i);
					return null;
				}
			}
			return "!! nothing to set: " + arg;
		}
	}
}
