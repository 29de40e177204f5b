using Android.Content;
using Android.Database;
using Android.Views;
using Android.Widget;

namespace DorroRen.eCommerce.DalreTra.Widget.Wheel.Adapters
{
	/// <summary>
	/// Wheel items for the whole numbers from minValue to maxValue, shown in Layout.wheel_text_item.
	/// The range never changes, so observers are never told of a change.
	/// </summary>
	public class NumericWheelAdapter : WheelViewAdapter
	{
		readonly Context context;
		readonly int minValue;
		readonly int maxValue;

		public NumericWheelAdapter (Context context, int minValue, int maxValue)
		{
			this.context = context;
			this.minValue = minValue;
			this.maxValue = maxValue;
		}

		public int getItemsCount ()
		{
			return maxValue - minValue + 1;
		}

		public View GetItem (int index, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From (context).Inflate (Resource.Layout.wheel_text_item, parent, false);
			view.FindViewById<TextView> (Resource.Id.wheel_text_item).Text = (minValue + index).ToString ();
			return view;
		}

		public View GetEmptyItem (View convertView, ViewGroup parent)
		{
			return null;
		}

		public void RegisterDataSetObserver (DataSetObserver observer)
		{
		}

		public void UnregisterDataSetObserver (DataSetObserver observer)
		{
		}
	}
}
