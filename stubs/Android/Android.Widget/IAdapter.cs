// Stand-in for Android's android.widget.Adapter.
using Android.Views;

namespace Android.Widget
{
	public partial interface IAdapter
	{
		/// <summary>
		/// Android's Adapter declares more members than these.
		/// </summary>
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}
}
