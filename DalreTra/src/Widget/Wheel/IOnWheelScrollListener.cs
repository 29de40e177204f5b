/*
 * Callback pair marking when a wheel starts scrolling and when it finishes, each given the wheel
 * concerned.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Content.Res;
using Android.Database;
using Android.Graphics;
using Android.Runtime;
using Path = Android.Graphics.Path;

namespace DorroRen.eCommerce.DalreTra.Widget.Wheel
{
	public interface IOnWheelScrollListener
	{
		void OnScrollingStarted(WheelView wheel);
		void OnScrollingFinished(WheelView wheel);
	}
}
