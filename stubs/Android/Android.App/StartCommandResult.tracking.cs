// Stand-in for Android's Service.onStartCommand results (Xamarin's Android.App.StartCommandResult).
namespace Android.App
{
	public enum StartCommandResult
	{
		Sticky = 1,
		NotSticky = 2,
	}
}
