/*
 * Callback contract for a receiver that is handed a new position as a latitude and longitude pair.
 */
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace DorroRen.eCommerce.DalreTra
{
	public interface ILocationReceiver
	{
		void OnChanged (double latitude, double longitude);
	}
}
