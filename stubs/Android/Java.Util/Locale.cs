// Stand-in for Java's java.util.Locale: the device's default locale.
namespace Java.Util
{
	public partial class Locale : Java.Lang.Object
	{
		public Locale ()
		{
		}

		public static Locale Default { get; } = new Locale ();
	}
}
