/*
 * Base numpad button that swaps a normal and a pressed background while touched and fades its
 * alpha when enabled or disabled. Subclasses pass an image name, and the pressed image is that
 * name plus "_pressed".
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views;
using LockScreen.Helper;
using Android.Views.Animations;

namespace LockScreen.Buttons {
	
	internal class NumpadButton : Button {
		
		private BitmapDrawable normalImage, pressedImage;
		
		public NumpadButton (Context context, BitmapLoader bitmapLoader, String buttonName) : base (context) {

			normalImage = bitmapLoader.GetDrawable (context.Resources, buttonName);
			pressedImage = bitmapLoader.GetDrawable (context.Resources, buttonName + "_pressed");
			
			SetBackgroundDrawable (normalImage);

		}
		
		/// <summary>
		/// Pressed art appears only on Down while enabled; Up or Cancel always restore normal art,
		/// and the base call keeps Click working.
		/// </summary>
		public override bool OnTouchEvent (MotionEvent e) {
			
			if (e.Action == MotionEventActions.Down && Enabled) {
				SetBackgroundDrawable (pressedImage);
			} else if (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel) {
				SetBackgroundDrawable (normalImage);
			}
			return base.OnTouchEvent (e);
			
		}
		
		public void SetEnabled (bool enabled, bool animated = true) {
			
			// Returning when the state is unchanged avoids restarting the fade.
			if (enabled == Enabled)
				return;
			
			Enabled = enabled;
			
			AlphaAnimation aa = new AlphaAnimation (enabled ? LayoutConstants.ButtonDisabledAlpha : 1f, enabled ? 1f : LayoutConstants.ButtonDisabledAlpha);
			aa.Duration = animated ? LayoutConstants.ButtonDisableSpeed : 0;
			// FillAfter holds the final alpha. With animated false the duration is 0, so the alpha
			// jumps at once.
			aa.FillAfter = true;
			StartAnimation (aa);
		}

		protected override void Dispose (bool disposing)
		{
			
			base.Dispose (disposing);
			
			normalImage.Dispose ();
			pressedImage.Dispose ();
			
			normalImage = pressedImage = null;
			
		}
		
	}
	
}
