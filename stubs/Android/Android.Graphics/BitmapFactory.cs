// Stand-in for Android's android.graphics.BitmapFactory: reads a PNG's size from its header; no stream
// or no PNG gives null, as on Android.
using System.IO;

namespace Android.Graphics
{
	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeStream (Stream stream)
		{
			if (stream == null)
				return null;
			var header = new byte [24];
			if (stream.Read (header, 0, 24) < 24 || header [1] != 'P' || header [2] != 'N' || header [3] != 'G')
				return null;
			return new Bitmap (BigEndian (header, 16), BigEndian (header, 20));
		}

		static int BigEndian (byte[] b, int i)
		{
			return b [i] << 24 | b [i + 1] << 16 | b [i + 2] << 8 | b [i + 3];
		}
	}
}
