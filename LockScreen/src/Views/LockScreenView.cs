/*
 * Full-screen frame that stacks a caller-supplied background view under a centered LockView sized
 * to the display. It forwards message, reset and animation calls to LockView and re-raises
 * LockView's PasscodeEntered as its own event. Dispose disposes both child views and drops all
 * event subscribers.
 */
using System;
using Android.Views;
using LockScreen.Helper;
using Android.Widget;
using Android.Graphics;
using System.Drawing;
using Android.Content.Res;

namespace LockScreen.Views
{
	class LockScreenView : FrameLayout
	{

		View background;
		LockView lockView;

		public event LockView.PasscodeEnteredDelegate PasscodeEntered;

		public LockScreenView(Android.Content.Context context, BitmapLoader bitmapLoader, View backgroundView, string withMessage = null, bool autoSubmit = true) : base(context)
		{
			this.SetFillParent();

			background = backgroundView;
			background.SetFillParent();	
			this.AddView(background);

			lockView = new LockView(context, bitmapLoader, autoSubmit);
			// A message makes the lock view taller, on tablets and in phone portrait.
			Size lockViewSize = CalculateLockViewSize(context.Resources, !string.IsNullOrEmpty(withMessage));
			lockView.LayoutParameters = new FrameLayout.LayoutParams(lockViewSize.Width, lockViewSize.Height, GravityFlags.Center);
			lockView.PasscodeEntered += HandlePasscodeEntered;
			this.AddView(lockView);

			if (!string.IsNullOrEmpty(withMessage))
				ShowMessage(withMessage);
		}

		public void ShowMessage(string message)
		{
			lockView.ShowMessage(message);
		}

		public void Reset()
		{
			lockView.Reset();
		}

		public void AnimateWrongPasscode(Action onFinish = null)
		{
			lockView.AnimateWrongPasscode(onFinish);
		}

		public void AnimateCorrectPasscode(Action onFinished)
		{
			lockView.AnimateCorrectPasscode();
			// The callback runs 450 ms after the correct-passcode animation starts, on the view's
			// UI thread.
			PostDelayed(delegate 
			{
				if (onFinished != null)
					onFinished();
			}, 450);
		}

		public void AnimateHideEdit(Action onFinished)
		{
			// Runs the callback immediately, with no animation.
			onFinished();
		}

		/// <summary>
		/// Tablet example: a 1280x800 display gives width 0.3125*1280=400 and height
		/// 400*1.2953631≈518, or ≈621 with a message. Since 621*1.1≈684 fits in 800, the result is
		/// 400x621. Phone portrait example: 720 px wide at density 2 gives 720-100=620 wide and
		/// (int)803.1=803 high, or 963 with a message.
		/// </summary>
		Size CalculateLockViewSize(Resources resources, bool hasMessage)
		{
			var displayMetrics = resources.DisplayMetrics;
			var orientation = resources.Configuration.Orientation;
			bool isTablet = resources.IsTablet();

			Size result = new Size();
			if (isTablet)
			{
				int width; // display width
				int height; // display height
				// The sides are ordered so that width is always the longer one, making tablet
				// sizing independent of orientation.
				if (displayMetrics.WidthPixels > displayMetrics.HeightPixels)
				{
					width = displayMetrics.WidthPixels;
					height = displayMetrics.HeightPixels;
				}
				else
				{
					width = displayMetrics.HeightPixels;
					height = displayMetrics.WidthPixels;
				}

				float lockViewWidth = LayoutConstants.TabletWidthPercentage * width;
				if (lockViewWidth < LayoutConstants.TabletMinWidth)
					lockViewWidth = LayoutConstants.TabletMinWidth;
				float lockViewHeight = lockViewWidth * LayoutConstants.PortraitSizeRatio;
				if (hasMessage)
					lockViewHeight *= 1 + LayoutConstants.TabletMessageHeightPercentage;

				// shrink it a little when we don't fit
				if (lockViewHeight * LayoutConstants.TabletMinSizeWithMarginsPercentage > height)
				{
					// The height is capped at the display height divided by 1.1, and the width is
					// recomputed from the portrait ratio to keep the shape.
					lockViewHeight = height / LayoutConstants.TabletMinSizeWithMarginsPercentage;
					lockViewWidth = lockViewHeight / LayoutConstants.PortraitSizeRatio;
				}
					
				result.Width = (int)lockViewWidth;
				result.Height = (int)lockViewHeight;
			}
			else
			{
				if (orientation == Android.Content.Res.Orientation.Portrait)
				{
					result.Width = (int)(displayMetrics.WidthPixels - 2 * LayoutConstants.PhonePortraitPaddingLeftDP * displayMetrics.Density);
					result.Height = (int)(result.Width * LayoutConstants.PortraitSizeRatio * (hasMessage ? 1.2f : 1f));
				}
				else
				{
					result.Height = (int)(displayMetrics.HeightPixels - 2 * LayoutConstants.PhoneLandscapePaddingTopDP * displayMetrics.Density);
					// Phone landscape sizing ignores hasMessage.
					result.Width = (int)(result.Height / LayoutConstants.LandscapeSizeRatio);
				}
			}

			return result;
		}

		void HandlePasscodeEntered(string passcode)
		{
			// The null check covers the case where nothing has subscribed yet.
			if (PasscodeEntered != null)
				PasscodeEntered(passcode);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			background.Dispose();
			lockView.Dispose();

			background = null;
			lockView = null;
			PasscodeEntered = null;
		}
			
	}
}
