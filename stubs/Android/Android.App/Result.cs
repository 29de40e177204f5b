// Stand-in for Android's activity result codes (Xamarin's Android.App.Result).
namespace Android.App
{
	public enum Result
	{
		Ok = -1,
	}
}
