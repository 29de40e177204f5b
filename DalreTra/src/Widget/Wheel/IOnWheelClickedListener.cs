/*
 * Callback for a click on a wheel item, giving the wheel and the index of the clicked item.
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
	public interface IOnWheelClickedListener
	{
		void OnItemClicked(WheelView wheel, int itemIndex);
	}
}
