 

/*
 * Layout helpers for views built in code: builders for LinearLayout parameters, and extensions
 * that set a view's layout parameters and return the same view for chaining. It also has screen
 * size and orientation checks and a recursive teardown of a view tree.
 */
using Java.Lang;
using Android.Views;
using Android.Graphics;
using Android.Util;
using Android.Runtime;
using Android.Provider;
using Android.Widget;
using Android.Content;
using Android.Content.Res;

namespace LockScreen.Helper {
	internal static class SweetExtensions {
		
		public static LinearLayout.LayoutParams CreateLinearLP (int width, int height, float weight, int left, int top, int right, int bottom) {
			
			var lp = new LinearLayout.LayoutParams (width, height, weight);
			lp.SetMargins (left, top, right, bottom);
			return lp;
		}
		
		/// <summary>
		/// Only the margins are converted from dp to pixels and truncated; width, height and weight
		/// pass through unchanged. At density 1.5 a 2 dp margin becomes 3 px, and 1 dp becomes 1
		/// px.
		/// </summary>
		public static LinearLayout.LayoutParams CreateLinearLPWithDP (DisplayMetrics displayMetrics, int width, int height, float weight, int left, int top, int right, int bottom) {
			
			var lp = new LinearLayout.LayoutParams (width, height, weight);
			lp.SetMargins (
				(int) TypedValue.ApplyDimension (ComplexUnitType.Dip, left, displayMetrics),
				(int) TypedValue.ApplyDimension (ComplexUnitType.Dip, top, displayMetrics),
				(int) TypedValue.ApplyDimension (ComplexUnitType.Dip, right, displayMetrics),
				(int) TypedValue.ApplyDimension (ComplexUnitType.Dip, bottom, displayMetrics));
			return lp;
		}
		
		public static View SetFrameLP (this View view, int width, int height, GravityFlags gravity) {
			view.LayoutParameters = new FrameLayout.LayoutParams (width, height, gravity);
			return view;
		}
		
		public static View SetFillParent (this View view) {
			view.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			return view;
		}
		
		public static View SetWrapContent (this View view) {
			view.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			return view;
		}
		
		public static bool IsTablet (this Resources resources) {
		    // The masked screen size is 3 for large and 4 for xlarge screens, so both count as
		    // tablets.
		    return ((int) resources.Configuration.ScreenLayout
		            & (int) ScreenLayout.SizeMask) >= 3;
		}

		public static bool IsLandscape (Context context) {
			return context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape;
		}

		/// <summary>
		/// Children are visited before RemoveAllViews, since the loop reads ChildCount and would
		/// see zero afterwards. Clearing background callbacks stops the drawables from pointing
		/// back to their views.
		/// </summary>
		public static void UnbindDrawables (this View view) {
		    if (view.Background != null) {
		      view.Background.SetCallback (null);
		    }
		    if (view is ViewGroup) {
		      for (int i = 0; i < ((ViewGroup) view).ChildCount; i++) {
		        UnbindDrawables (((ViewGroup) view).GetChildAt(i));
		      }
		      ((ViewGroup) view).RemoveAllViews();
		    }
		}
		
	}
	
}
