// Stand-in for Android's android.view.Menu.
namespace Android.Views
{
	public partial interface IMenu
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
		void RemoveItem (int id);
	}
}
