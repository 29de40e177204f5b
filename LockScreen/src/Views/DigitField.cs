/*
 * One passcode slot: a field image filling the frame, with a point image and a colored point image
 * centered on top. PointShown toggles the point, and the flash methods fade a red or green point
 * over it. The red point then fades away and leaves the slot empty, while the green one stays. The
 * point images are sized in OnMeasure.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using LockScreen.Helper;
using Android.Database;
using Android.Provider;
using System.Security.Cryptography;
using Android.Views.Animations;

namespace LockScreen.Views {
	internal class DigitField : FrameLayout {

		private View 						fieldImg, pointImg, colorPointImg;
		private Animation 					colorAnimation, pointAnimation, hideColorAnimation;
		private BitmapLoader				bitmapLoader;
		
		public DigitField (Context context, BitmapLoader bitmapLoader) : base (context) {
			
			this.bitmapLoader = bitmapLoader;
			
			fieldImg = new View (context);
			fieldImg.SetFrameLP (LayoutParams.MatchParent, LayoutParams.MatchParent, GravityFlags.Center);
			fieldImg.SetBackgroundDrawable (bitmapLoader.GetDrawable (context.Resources, "field_pass"));
			
			pointImg = new View (context);
			pointImg.SetBackgroundDrawable (bitmapLoader.GetDrawable (context.Resources, "icon_pass"));
			PointShown = false;
			
			colorPointImg = new View (context);
			// Gone until a flash first shows it.
			colorPointImg.Visibility = ViewStates.Gone;
			
			AddView (fieldImg);
			AddView (pointImg);
			AddView (colorPointImg);
			
		}
		
		public bool PointShown {
			get {
				return pointImg.Visibility == ViewStates.Visible;
			}
			set {
				pointImg.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
			}
		}
		
		public void FlashRedPoint () {
			FlashPoint ("icon_pass_wrong", LayoutConstants.RedFlashSpeed, true);
		}
		
		public void FlashGreenPoint () {
			FlashPoint ("icon_pass_done", LayoutConstants.GreenFlashSpeed, false);
		}
		
		public void FlashPoint (string pointImage, int flashDuration, bool hidePoint) {
			
			colorPointImg.SetBackgroundDrawable (bitmapLoader.GetDrawable (Resources, pointImage));
			colorPointImg.Visibility = ViewStates.Visible;
			
			// Each call builds new animations, so the end handler is attached once per flash and
			// never piles up on an old animation.
			colorAnimation = new AlphaAnimation (0f, 1f);
			colorAnimation.Duration = flashDuration;
			colorAnimation.FillAfter = true;
			// Without FillAfter the gray point snaps back to full alpha when its fade ends. For
			// green it then sits under the now opaque colored point; for red the end handler hides
			// it.
			pointAnimation = new AlphaAnimation (1f, 0f);
			pointAnimation.Duration = flashDuration;
			if (hidePoint)
				colorAnimation.AnimationEnd += ColorAnimationEnded;
			colorPointImg.StartAnimation (colorAnimation);
			pointImg.StartAnimation(pointAnimation);
			
		}
		
		private void ColorAnimationEnded (object sender, Animation.AnimationEndEventArgs e) {
			
			pointImg.Visibility = ViewStates.Invisible;
			
			// After the red point is fully shown, it waits RedFlashOffDelay, then fades out over
			// RedFlashOffSpeed. FillAfter keeps it transparent even though its visibility stays
			// Visible.
			hideColorAnimation = new AlphaAnimation (1f, 0f);
			hideColorAnimation.Duration = LayoutConstants.RedFlashOffSpeed;
			hideColorAnimation.StartOffset = LayoutConstants.RedFlashOffDelay;
			hideColorAnimation.FillAfter = true;
			colorPointImg.StartAnimation (hideColorAnimation);
			
		}
		
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) {

			// Points are 77% of the given width, so a slot 100 px wide gets a centered 77 x 77
			// point. The parameters are set before base.OnMeasure so this pass uses them.
			int width = (int) (MeasureSpec.GetSize (widthMeasureSpec) * 0.77);
			
			pointImg.SetFrameLP (width, width, GravityFlags.Center);
			colorPointImg.SetFrameLP (width, width, GravityFlags.Center);
			
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);

		}
		
		protected override void Dispose (bool disposing) {
			
			base.Dispose (disposing);
			
			fieldImg.Dispose ();
			pointImg.Dispose ();
			colorPointImg.Dispose ();
			
			// Animations exist only after a flash, hence the null checks.
			if (colorAnimation != null)
				colorAnimation.Dispose ();
			if (pointAnimation != null)
				pointAnimation.Dispose ();
			if (hideColorAnimation != null)
				hideColorAnimation.Dispose ();
				
			fieldImg = pointImg = colorPointImg = null;
			colorAnimation = pointAnimation = hideColorAnimation = null;
			
			bitmapLoader = null;
			
		}
		
	}
}
