// Stand-in for Android's android.content.pm.ComponentInfo: a component the app's manifest declares.
namespace Android.Content.PM
{
	public partial class ComponentInfo : Java.Lang.Object
	{
		public string Name;
	}
}
