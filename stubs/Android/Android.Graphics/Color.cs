// Stand-in for Xamarin.Android's Android.Graphics.Color: an ARGB colour value.
namespace Android.Graphics
{
	public partial struct Color
	{
		public byte A, R, G, B;

		public Color (int r, int g, int b) : this (r, g, b, 255)
		{
		}

		public Color (int r, int g, int b, int a)
		{
			A = (byte) a;
			R = (byte) r;
			G = (byte) g;
			B = (byte) b;
		}

		public static Color White { get { return new Color (255, 255, 255); } }
		public static Color Black { get { return new Color (0, 0, 0); } }

		public static Color Argb (int alpha, int red, int green, int blue)
		{
			return new Color (red, green, blue, alpha);
		}
	}
}
