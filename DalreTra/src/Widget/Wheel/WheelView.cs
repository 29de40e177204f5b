using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Widget.Wheel.Adapters;

namespace DorroRen.eCommerce.DalreTra.Widget.Wheel
{
	/// <summary>
	/// Picker that shows the adapter's item at CurrentItem; a change of the current item tells
	/// the listeners.
	/// </summary>
	public class WheelView : LinearLayout
	{
		WheelViewAdapter viewAdapter;
		int currentItem;
		readonly List<IOnWheelChangedListener> changingListeners = new List<IOnWheelChangedListener> ();

		public WheelView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			// A tap picks the item after the current one.
			Click += (s, e) => CurrentItem = currentItem + 1;
		}

		public bool Cyclic { get; set; }

		public WheelViewAdapter ViewAdapter {
			get { return viewAdapter; }
			set {
				viewAdapter = value;
				ShowItem ();
			}
		}

		public int CurrentItem {
			get { return currentItem; }
			set {
				int count = viewAdapter == null ? 0 : viewAdapter.getItemsCount ();
				// With no adapter or no items the value is dropped and currentItem keeps its old
				// value.
				if (count == 0)
					return;
				// Cyclic with 5 items: -1 gives 4 and 7 gives 2. Non-cyclic clamps instead: -1
				// gives 0 and 7 gives 4.
				int index = Cyclic ? (value % count + count) % count : Math.Max (0, Math.Min (value, count - 1));
				// An unchanged index causes no redraw and no listener call. On the last item of a
				// non-cyclic wheel, a tap ends here.
				if (index == currentItem)
					return;
				int old = currentItem;
				currentItem = index;
				ShowItem ();
				// Listeners run after the new item is shown and get the old and new indexes.
				foreach (var listener in changingListeners)
					listener.OnChanged (this, old, currentItem);
			}
		}

		public void AddChangingListener (IOnWheelChangedListener listener) { changingListeners.Add (listener); }

		void ShowItem ()
		{
			// The current child is taken before removal so the adapter can reuse it as
			// convertView.
			var old = ChildCount > 0 ? GetChildAt (0) : null;
			RemoveAllViews ();
			if (viewAdapter == null)
				return;
			var item = viewAdapter.getItemsCount () > 0 ? viewAdapter.GetItem (currentItem, old, this) : viewAdapter.GetEmptyItem (old, this);
			if (item != null)
				AddView (item);
		}
	}
}
