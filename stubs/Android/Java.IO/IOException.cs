// Stand-in for java.io.IOException, as Xamarin.Android throws it.
namespace Java.IO
{
	public partial class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message)
		{
		}
	}
}
