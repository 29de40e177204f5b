// Stand-in for Android's android.content.ContentValues: column values by name.
using System.Collections.Generic;

namespace Android.Content
{
	public sealed partial class ContentValues : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		/// <summary>
		/// Takes only strings here, unlike Android's typed Put overloads.
		/// </summary>
		public void Put (string key, string value)
		{
			values [key] = value;
		}

		public string GetAsString (string key)
		{
			return values.TryGetValue (key, out var v) ? v?.ToString () : null;
		}
	}
}
