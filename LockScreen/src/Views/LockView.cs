/*
 * The passcode keypad: a message label, a row of four digit slots and a 3-by-4 grid of buttons,
 * stacked vertically by weight. Digits are appended to a string, and digitsEntered picks the next
 * slot to fill. At four digits the digit buttons lock, and PasscodeEntered fires at once in
 * auto-submit mode or waits for OK otherwise. Delete removes the last digit, and
 * AnimateWrongPasscode and Reset clear the entry and restore the buttons.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using LockScreen.Helper;
using LockScreen.Buttons;

namespace LockScreen.Views {
	internal class LockView : LinearLayout {
		#region vars
		
		public delegate void PasscodeEnteredDelegate (string passcode);
		public event PasscodeEnteredDelegate PasscodeEntered;

		/// <summary>
		/// Sets the number of slots, and is the count at which input stops and submission becomes
		/// possible.
		/// </summary>
		private const int				maxDigits = 4;
		private DigitField[] 			_digitFields;
		private DigitButton[]			_digitButtons;
		private TextView				_messageLabel;
		private NumpadButton			_okBtn, _emptyBtn, _deleteBtn;
		private LayoutParams	 		buttonLP, fieldLP;
		private LayoutParams	 		buttonRowLP;
		private LayoutParams 			buttonsLayoutLP, fieldsLayoutLP, messageLayoutLP;
		private BitmapLoader			bitmapLoader;
		/// <summary>
		/// Starts null; the first += treats null as empty, so the first digit gives a one-character
		/// string.
		/// </summary>
		private string		 			passcode;
		private int						digitsEntered;
		
		private bool 					autoSubmit;
		
		#endregion
		
		#region init
		
		public LockView (Context context, BitmapLoader bitmapLoader, bool autoSubmit = false) : base (context) {
			
			this.bitmapLoader = bitmapLoader;

			var displayMetrics = context.Resources.DisplayMetrics;
			
			// Heights are 0, so the weights split the height. Out of a total of 5.2, a view 1040
			// px tall gives about 172 px to the message, 200 to the slots and 668 to the keypad,
			// before margins.
			messageLayoutLP = SweetExtensions.CreateLinearLPWithDP (displayMetrics, ViewGroup.LayoutParams.MatchParent, 0, 0.86f, 0, 0, 0, 2);
			fieldsLayoutLP = SweetExtensions.CreateLinearLPWithDP (displayMetrics, ViewGroup.LayoutParams.MatchParent, 0, 1f, 2, 2, 2, 4);
			buttonsLayoutLP = SweetExtensions.CreateLinearLPWithDP (displayMetrics, ViewGroup.LayoutParams.MatchParent, 0, 3.34f, 0, 0, 0, 0);
			
			buttonLP = SweetExtensions.CreateLinearLPWithDP (displayMetrics, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f, 4, 2, 4, 2);
			fieldLP = SweetExtensions.CreateLinearLPWithDP (displayMetrics, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f, 4, 2, 4, 2);
			buttonRowLP = SweetExtensions.CreateLinearLPWithDP (displayMetrics, ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent, 1f, 0, 2, 0, 2);
			
			Orientation = Android.Widget.Orientation.Vertical;
			this.autoSubmit = autoSubmit;
			
			_messageLabel = new TextView (context);
			_messageLabel.Gravity = GravityFlags.Center;
			_messageLabel.SetTextSize (Android.Util.ComplexUnitType.Dip, SweetExtensions.IsTablet (context.Resources) ? 40 : 28);
			_messageLabel.SetTextColor (Color.White);
			_messageLabel.SetShadowLayer (2f, 0f, 1f,Color.Black);
			// LinearLayout skips Gone views, so until ShowMessage runs the slots and keypad share
			// all the height.
			_messageLabel.Visibility = ViewStates.Gone;
			AddView (_messageLabel, messageLayoutLP);

			CreateFields (context);
			CreateButtons (context);
			
			// Nothing is entered yet, so delete and OK start disabled with no fade.
			_deleteBtn.SetEnabled (false, false);
			if (_okBtn != null)
				_okBtn.SetEnabled (false, false);
			
		}
		
		void CreateFields (Context context) {
			var row = new LinearLayout (context);
			row.Orientation = Android.Widget.Orientation.Horizontal;
			
			// OnDigitPressed indexes these fields by the count entered.
			var size = maxDigits;
			
			_digitFields = new DigitField [size];
			
			for (int i = 0; i < size; i++) {
				 _digitFields [i] = new DigitField (context, bitmapLoader);
				 row.AddView (_digitFields [i], fieldLP);
			}
			
			AddView (row, fieldsLayoutLP);

		}
		
		void CreateButtons (Context context) {
			
			// The index equals the digit, so the rows below can place 1 to 9 phone-style and 0 in
			// the middle of the last row.
			_digitButtons = new DigitButton [10];
			
				for (int i = 0; i < 10; i++) {
					_digitButtons [i] = new DigitButton (context, bitmapLoader, i);
					_digitButtons [i].DigitPressed += OnDigitPressed;
				}
				
			var firstRow = new LinearLayout (context);
			firstRow.Orientation = Android.Widget.Orientation.Horizontal;
			firstRow.AddView (_digitButtons [1], buttonLP);
			firstRow.AddView (_digitButtons [2], buttonLP);
			firstRow.AddView (_digitButtons [3], buttonLP);
			
			var secondRow = new LinearLayout (context);
			secondRow.Orientation = Android.Widget.Orientation.Horizontal;
			secondRow.AddView (_digitButtons [4], buttonLP);
			secondRow.AddView (_digitButtons [5], buttonLP);
			secondRow.AddView (_digitButtons [6], buttonLP);
			
			
			var thirdRow = new LinearLayout (context);
			thirdRow.Orientation = Android.Widget.Orientation.Horizontal;
			thirdRow.AddView (_digitButtons [7], buttonLP);
			thirdRow.AddView (_digitButtons [8], buttonLP);
			thirdRow.AddView (_digitButtons [9], buttonLP);
			
			var fourthRow = new LinearLayout (context);
			fourthRow.Orientation = Android.Widget.Orientation.Horizontal;
			
			_deleteBtn = new DeleteButton (context, bitmapLoader);
			_deleteBtn.Click += OnDeleteClicked;
			
			// Auto-submit needs no OK, so a disabled blank takes its corner and delete moves
			// right. Otherwise delete sits left of 0 and OK sits right.
			if (autoSubmit) {
				
				_emptyBtn = new EmptyButton (context, bitmapLoader);

				fourthRow.AddView (_emptyBtn, buttonLP);
				fourthRow.AddView (_digitButtons [0], buttonLP);
				fourthRow.AddView (_deleteBtn, buttonLP);
				
			} else {
				
				_okBtn = new OkButton (context, bitmapLoader);
				_okBtn.Click += OnOkClicked;
				
				fourthRow.AddView (_deleteBtn, buttonLP);
				fourthRow.AddView (_digitButtons [0], buttonLP);
				fourthRow.AddView (_okBtn, buttonLP);

			}
			
			var buttonsLayout = new LinearLayout (context);
			buttonsLayout.Orientation = Android.Widget.Orientation.Vertical;
			buttonsLayout.AddView (firstRow, buttonRowLP);
			buttonsLayout.AddView (secondRow, buttonRowLP);
			buttonsLayout.AddView (thirdRow, buttonRowLP);
			buttonsLayout.AddView (fourthRow, buttonRowLP);
			
			AddView (buttonsLayout, buttonsLayoutLP);
			
		}
		
		#endregion
		#region actions
		
		public void ShowMessage (string message) {

			_messageLabel.Visibility = ViewStates.Visible;
			_messageLabel.Text = message;

		}
		
		public void AnimateWrongPasscode (System.Action onFinish = null) {
			
			// Digits stay disabled during the flash. After 1000 ms onFinish runs first, and then
			// the digits fade back in.
			SetEnabledDigitsAnimated (false);
			
			foreach (var digit in _digitFields) {
				digit.FlashRedPoint ();
			}
			
			// State is cleared at once; the red flash empties the slots itself rather than going
			// through PointShown.
			passcode = string.Empty;
			digitsEntered = 0;
			_deleteBtn.SetEnabled (false);
			if (_okBtn != null)
				_okBtn.SetEnabled (false);
				
			PostDelayed (() => {
				
				if (onFinish != null)
					onFinish ();
					
				SetEnabledDigitsAnimated (true);
				
			}, 1000);
			
		}
		
		public void AnimateCorrectPasscode () {
			
			foreach (var digit in _digitFields) {
				digit.FlashGreenPoint ();
			}
			
		}
		
		public void Reset () {
			
			foreach (var digit in _digitFields) {
				digit.PointShown = false;
			}
			
			passcode = string.Empty;
			digitsEntered = 0;
			SetEnabledDigitsAnimated (true);
			_deleteBtn.SetEnabled (false);
			if (_okBtn != null)
				_okBtn.SetEnabled (false);
			
		}
		
		void OnDigitPressed (int digit) {
			
			// Presses past four digits are ignored.
			if (digitsEntered >= maxDigits)
				return;
			
			// Example: pressing 7 then 3 gives passcode "73" and digitsEntered 2, with points
			// shown in slots 0 and 1.
			passcode += digit.ToString ();
			
			// The first digit makes delete usable.
			if (digitsEntered == 0) {
				_deleteBtn.SetEnabled (true);
			}

			_digitFields [digitsEntered].PointShown = true;
			
			digitsEntered++;

			// Without auto-submit the entry waits for OK. With it, delete is also locked so the
			// submitted entry cannot be edited afterwards.
			if (digitsEntered == maxDigits) {
				
				SetEnabledDigitsAnimated (false);
				if (_okBtn != null)
					_okBtn.SetEnabled (true);
				
				// With auto-submit but no subscriber, nothing is raised and delete stays enabled.
				if (autoSubmit && PasscodeEntered != null) {
					_deleteBtn.SetEnabled (false);
					PasscodeEntered (passcode);
				
				}
				
			}
			
		}
		
		void OnOkClicked (object sender, EventArgs e) {
			// OK only submits a full entry.
			if (digitsEntered == maxDigits && PasscodeEntered != null)
				PasscodeEntered (passcode);
		}
		
		void OnDeleteClicked (object sender, EventArgs e) {
			
			if (digitsEntered == 0)
				return;

			digitsEntered--;

			// Digits were locked at four. Re-enabling is a no-op for buttons already enabled,
			// because of SetEnabled's guard.
			SetEnabledDigitsAnimated (true);
			
			if (_okBtn != null)
				_okBtn.SetEnabled (false);
			
			// Remove drops everything from that index: "7341" with digitsEntered now 3 becomes
			// "734", and slot 3 is cleared.
			passcode = passcode.Remove (digitsEntered);
			
			_digitFields [digitsEntered].PointShown = false;
			
			if (digitsEntered == 0) {
				_deleteBtn.SetEnabled (false);
			}
			
		}
		
		void SetEnabledDigitsAnimated (bool enabled) {
			foreach (var digit in _digitButtons) {
				digit.SetEnabled (enabled);
			}
		}
		
		#endregion
		#region dispose
		
		protected override void Dispose (bool disposing)
		{

			base.Dispose (disposing);
			
			// Child controls are disposed explicitly; the OK and blank buttons may be null
			// depending on the auto-submit layout.
			foreach (var field in _digitFields) {
				field.Dispose ();
			}
			
			foreach (var button in _digitButtons) {
				button.Dispose ();
			}
			
		    _messageLabel.Dispose ();
		    if (_okBtn != null)
		    	_okBtn.Dispose ();
		    if (_emptyBtn != null)
		    	_emptyBtn.Dispose ();
		    _deleteBtn.Dispose ();
		    
		    _messageLabel = null;
			_digitFields = null;
			_digitButtons = null;
			_okBtn = _emptyBtn = _deleteBtn = null;
			
			bitmapLoader = null;
			// Clearing the event drops references to its subscribers.
			PasscodeEntered = null;
			
		}
		
		#endregion
	}
	
}
