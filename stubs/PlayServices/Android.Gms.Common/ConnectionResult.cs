// Stand-in for Google Play Services' ConnectionResult: the result codes of a connection.
namespace Android.Gms.Common
{
	public partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
	}
}
