// Stand-in for Android's android.content.res.Configuration: a phone held upright.
namespace Android.Content.Res
{
	public partial class Configuration : Java.Lang.Object
	{
		public Orientation Orientation = Orientation.Portrait;
		public ScreenLayout ScreenLayout = ScreenLayout.SizeNormal;
	}
}
