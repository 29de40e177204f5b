/*
 * Names the occasions a request can arise from: device boot, resume, shutdown, a timed interval or
 * a geofence event.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using DorroRen.eCommerce.DalreTra.Services;
using Xamarin.ElnoNix.Push;
using DorroRen.eCommerce.DalreTra.Models;

namespace DorroRen.eCommerce.DalreTra.AndroidServices 
{
	public enum RequestType
	{
		BootCompleted,
		OnResume,
		Shutdown,
		Interval,
		Geofence
	}
}
