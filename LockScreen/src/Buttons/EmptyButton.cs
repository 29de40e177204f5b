/*
 * A disabled numpad button that is dimmed immediately and fills the blank slot beside zero in
 * auto-submit layouts.
 */
using Android.Content;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views;
using LockScreen.Helper;

namespace LockScreen.Buttons {
	internal class EmptyButton : NumpadButton {
		
		public EmptyButton (Context context, BitmapLoader bitmapLoader) : base (context, bitmapLoader, "button_number") {
			SetEnabled (false, false);
		}
		
	}
	
}
