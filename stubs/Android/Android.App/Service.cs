// Stand-in for Android's android.app.Service. Members are added as the app's code calls them.
namespace Android.App
{
	public partial class Service : Android.Content.ContextWrapper
	{
		public Service ()
		{
		}
	}
}
