/*
 * A numpad button showing one digit, which it reports through DigitPressed on each click; LockView
 * creates one for each digit 0 to 9.
 */
using System;
using Android.Content;
using Android.Graphics;
using LockScreen.Helper;
using Android.Provider;
using Android.Content.Res;

namespace LockScreen.Buttons {
	internal class DigitButton : NumpadButton {

		private int digit = -1;
		
		public DigitButton (Context context, BitmapLoader bitmapLoader, int digit) : base (context, bitmapLoader, "button_number") {
			
			this.digit = digit;
			SetShadowLayer (1f, 0f, 1f,Color.White);
			SetTypeface (null, TypefaceStyle.Bold);
			SetIncludeFontPadding (true);
			Text = digit.ToString ();
			Gravity = Android.Views.GravityFlags.Center;
			
			Click += HandleClick;
			
		}
		
		public delegate void DigitBtnPressedDelegate (int digit);
		public event DigitBtnPressedDelegate DigitPressed;
		
		protected override void OnSizeChanged (int w, int h, int oldw, int oldh) {
			
			base.OnSizeChanged (w, h, oldw, oldh);
			
			// Text size follows height, so a button 120 px tall draws its digit 60 px high and the
			// label scales with the row.
			SetTextSize (Android.Util.ComplexUnitType.Px, (float) h * 0.5f);
			
		}
		
		private void HandleClick (object sender, EventArgs e) {
			// With no subscriber the click is dropped.
			if (DigitPressed != null)
				DigitPressed (digit);
		}
		
	}
	
}
