/*
 * A numpad button with the done images; LockView uses it only when auto-submit is off.
 */
using Android.Content;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views;
using LockScreen.Helper;

namespace LockScreen.Buttons {
	internal class OkButton : NumpadButton {
		public OkButton (Context context, BitmapLoader bitmapLoader) : base (context, bitmapLoader, "button_done") { }
	}
	
}
