/*
 * Static helpers that open date and time pickers seeded from a DateTime and write a DateTime to a
 * TextView in the short date-and-time format. The pickers are parented to TabContainer.Instance,
 * and the caller's handlers receive the chosen values.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Text;
using Android.Text.Format;

namespace DorroRen.eCommerce.DalreTra
{
    public static class EditableDateTimeHelper
    {
        public const string DATE_TIME_FORMAT = "g"; // One of the standard .NET ToString() formatting methods, "g" == Short DateTime format (both date and time)

        /****************************************
        * Date
         * ***********************************/
        public static void ShowDateDialog(EventHandler<DatePickerDialog.DateSetEventArgs> dateHandler, DateTime modelValue)
        {
            // Android pickers count months from zero, so March (3) is passed as 2.
            new DatePickerDialog(TabContainer.Instance, dateHandler, modelValue.Year, modelValue.Month - 1, modelValue.Day).Show();
        }

        /****************************************
         * Time
         * ***********************************/
        public static void ShowTimeDialog(EventHandler<TimePickerDialog.TimeSetEventArgs> timeHandler, DateTime modelValue)
        {
            // false selects the 12-hour clock layout.
            new TimePickerDialog(TabContainer.Instance, timeHandler, modelValue.Hour, modelValue.Minute, false).Show();
        }

        /****************************************
         * DateTime
         * ***********************************/
        public static void UpdateDisplay(TextView displayView, DateTime displayValue)
        {
            // The "g" pattern follows the current culture, so the text differs between locales.
            displayView.Text = displayValue.ToString(DATE_TIME_FORMAT);
        }

    }
}
