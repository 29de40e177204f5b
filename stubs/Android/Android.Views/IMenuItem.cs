// Stand-in for Android's android.view.MenuItem.
namespace Android.Views
{
	public partial interface IMenuItem
	{
		int ItemId { get; }
	}
}
