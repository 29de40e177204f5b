// Stand-in for java.lang.Exception, as Xamarin.Android throws it.
namespace Java.Lang
{
	public partial class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message) : base (message)
		{
		}
	}
}
