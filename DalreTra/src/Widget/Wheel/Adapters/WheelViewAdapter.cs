/*
 * Contract for supplying a wheel's items: a count, a view per index or an empty item, each able to
 * reuse convertView, plus observer registration so the wheel can hear of data changes.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Database;
using Android.Content.Res;
using Android.Runtime;

namespace DorroRen.eCommerce.DalreTra.Widget.Wheel.Adapters
{
	public interface WheelViewAdapter
	{
		int getItemsCount();

		View GetItem(int index, View convertView, ViewGroup parent);

		View GetEmptyItem(View convertView, ViewGroup parent);

		void RegisterDataSetObserver(DataSetObserver observer);

		void UnregisterDataSetObserver(DataSetObserver observer);
	}
}
