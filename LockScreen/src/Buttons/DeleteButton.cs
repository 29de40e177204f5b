/*
 * A numpad button with the backspace images; LockView attaches its click handling, not this class.
 */
using Android.Content;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views;
using LockScreen.Helper;

namespace LockScreen.Buttons {
	internal class DeleteButton : NumpadButton {
		public DeleteButton (Context context, BitmapLoader bitmapLoader) : base (context, bitmapLoader, "button_backspace") { }
	}
	
}
