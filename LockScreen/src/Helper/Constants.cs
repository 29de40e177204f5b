/*
 * Holds shared layout values: layout-parameter sentinels, animation timings, and the sizing
 * factors that LockScreenView uses to size the lock view.
 */
namespace LockScreen.Helper
{
	// analogous to android.view.ViewGroup.LayoutParams
	static class LP
	{
		public const int MatchParent = -1;
		public const int WrapContent = -2;
	}

	static class LayoutConstants
	{
		public const int RedFlashOffDelay = 500;
		public const int RedFlashOffSpeed = 500;
		public const int GreenFlashSpeed = 100;
		public const int LockViewOffDelay = 350;
		public const int RedFlashSpeed = 500;
		public const int ButtonDisableSpeed = 500;
		public const int PasscodeEditShowSpeed = 300;

		public const float ButtonDisabledAlpha = 0.3f;
		/// <summary>
		/// Both ratios are height over width: portrait height is width times this value, and
		/// landscape width is height divided by LandscapeSizeRatio.
		/// </summary>
		public const float PortraitSizeRatio = 1.2953631f;
		public const float LandscapeSizeRatio = 1.0833334f;
		/// <summary>
		/// These DP values are multiplied by the display density and applied to both sides.
		/// </summary>
		public const float PhonePortraitPaddingLeftDP = 25.0f;
		public const float PhoneLandscapePaddingTopDP = 18.0f;
		public const float ButtonSizePercentage = 0.50f;
		/// <summary>
		/// A tablet lock view is this fraction of the longer display side, but never narrower than
		/// TabletMinWidth.
		/// </summary>
		public const float TabletWidthPercentage = 0.3125f;
		public const float TabletMinWidth = 400f;
		public const float TabletMinSizeWithMarginsPercentage = 1.1f;
		public const float TabletMessageHeightPercentage = 0.2f;
	}
}
