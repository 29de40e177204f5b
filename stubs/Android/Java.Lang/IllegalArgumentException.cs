// Stand-in for java.lang.IllegalArgumentException, as Xamarin.Android throws it.
namespace Java.Lang
{
	public partial class IllegalArgumentException : Exception
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}
}
