// Stand-in for the Google Maps library's namespace, which the app imports and uses nothing from.
namespace Com.Google.Android.Gms.Maps
{
	public static partial class MapsInitializer
	{
	}
}
