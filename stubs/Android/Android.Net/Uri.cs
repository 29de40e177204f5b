// Stand-in for Android's android.net.Uri: a parsed URI string.
using System;

namespace Android.Net
{
	public partial class Uri : Java.Lang.Object
	{
		string text;

		public Uri ()
		{
		}

		public static Uri Parse (string uriString)
		{
			return new Uri { text = uriString };
		}

		public string Path {
			get {
				System.Uri u;
				// Relative text gives null here; Android parses that too.
				return System.Uri.TryCreate (text, UriKind.Absolute, out u) ? u.AbsolutePath : null;
			}
		}

		public override string ToString ()
		{
			return text;
		}
	}
}
