// Stand-in for Xamarin.Android's Android.Views.MotionEventActions.
namespace Android.Views
{
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Cancel = 3,
	}
}
