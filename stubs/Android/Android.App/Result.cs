// Stand-in for Android's activity result codes (Xamarin's Android.App.Result).
namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
