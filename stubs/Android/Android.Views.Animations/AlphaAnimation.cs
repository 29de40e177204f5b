// Stand-in for Android's android.view.animation.AlphaAnimation (nothing fades on screen).
namespace Android.Views.Animations
{
	public partial class AlphaAnimation : Animation
	{
		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
		}
	}
}
