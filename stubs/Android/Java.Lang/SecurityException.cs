// Stand-in for java.lang.SecurityException, as Xamarin.Android throws it.
namespace Java.Lang
{
	public partial class SecurityException : Exception
	{
		public SecurityException (string message) : base (message)
		{
		}
	}
}
