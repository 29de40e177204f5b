/*
 * Callback a WheelView listener implements to hear that the wheel's value changed, getting both
 * the old value and the new one.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Runtime;
using Android.Content.Res;
using Android.Database;
using Android.Graphics;
using Path = Android.Graphics.Path;

namespace DorroRen.eCommerce.DalreTra.Widget.Wheel
{
	public interface IOnWheelChangedListener
	{
		void OnChanged (WheelView wheel, int oldValue, int newValue);
	}
}
