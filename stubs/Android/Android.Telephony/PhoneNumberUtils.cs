// Stand-in for Android's android.telephony.PhoneNumberUtils, North American numbering: ten digits
// (or eleven starting with 1) are written 312-555-0100 (1-312-555-0100); others stay as given.
using System.Linq;
using System.Text.RegularExpressions;

namespace Android.Telephony
{
	public partial class PhoneNumberUtils : Java.Lang.Object
	{
		public static string FormatNumber (string source)
		{
			if (source == null)
				return null;
			var m = Regex.Match (StripSeparators (source), @"^(1)?(\d{3})(\d{3})(\d{4})$");
			if (!m.Success)
				return source;
			return (m.Groups [1].Success ? "1-" : "") + m.Groups [2] + "-" + m.Groups [3] + "-" + m.Groups [4];
		}

		public static string StripSeparators (string phoneNumber)
		{
			return phoneNumber == null ? null : new string (phoneNumber.Where (c => char.IsDigit (c) || c == '+' || c == '*' || c == '#').ToArray ());
		}
	}
}
