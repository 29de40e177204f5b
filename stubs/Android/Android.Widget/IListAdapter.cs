// Stand-in for Android's android.widget.ListAdapter.
namespace Android.Widget
{
	public partial interface IListAdapter : IAdapter
	{
		bool IsEnabled (int position);
	}
}
