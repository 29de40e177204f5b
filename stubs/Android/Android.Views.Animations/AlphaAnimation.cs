// Stand-in for Android's android.view.animation.AlphaAnimation: a fade between two alpha values.
namespace Android.Views.Animations
{
	public partial class AlphaAnimation : Animation
	{
		public float FromAlpha, ToAlpha;

		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
			FromAlpha = fromAlpha;
			ToAlpha = toAlpha;
		}
	}
}
