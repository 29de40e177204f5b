// Stand-in for Android's android.view.ViewParent.
namespace Android.Views
{
	public partial interface IViewParent
	{
	}
}
