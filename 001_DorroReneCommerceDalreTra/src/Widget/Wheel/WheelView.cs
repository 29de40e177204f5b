using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Util;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Widget.Wheel.Adapters;

namespace DorroRen.eCommerce.DalreTra.Widget.Wheel
{
	/// <summary>
	/// Picker that shows the adapter's item at CurrentItem; scrolling moves the current item and tells
	/// the listeners.
	/// </summary>
	public class WheelView : LinearLayout
	{
		WheelViewAdapter viewAdapter;
		int currentItem;
		readonly List<IOnWheelChangedListener> changingListeners = new List<IOnWheelChangedListener> ();
		readonly List<IOnWheelScrollListener> scrollingListeners = new List<IOnWheelScrollListener> ();
		readonly List<IOnWheelClickedListener> clickingListeners = new List<IOnWheelClickedListener> ();
		readonly Observer observer;

		public WheelView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			observer = new Observer { Wheel = this };
			// A tap picks the item after the current one.
			Click += (s, e) => {
				Scroll (1);
				foreach (var listener in clickingListeners)
					listener.OnItemClicked (this, currentItem);
			};
		}

		public bool Cyclic { get; set; }

		public WheelViewAdapter ViewAdapter {
			get { return viewAdapter; }
			set {
				if (viewAdapter != null)
					viewAdapter.UnregisterDataSetObserver (observer);
				viewAdapter = value;
				if (viewAdapter != null)
					viewAdapter.RegisterDataSetObserver (observer);
				ShowItem ();
			}
		}

		public int CurrentItem {
			get { return currentItem; }
			set {
				int count = viewAdapter == null ? 0 : viewAdapter.getItemsCount ();
				if (count == 0)
					return;
				int index = Cyclic ? (value % count + count) % count : Math.Max (0, Math.Min (value, count - 1));
				if (index == currentItem)
					return;
				int old = currentItem;
				currentItem = index;
				ShowItem ();
				foreach (var listener in changingListeners)
					listener.OnChanged (this, old, currentItem);
			}
		}

		/// <summary>
		/// Scrolls by the given number of items, as a fling would.
		/// </summary>
		public void Scroll (int itemsToScroll)
		{
			foreach (var listener in scrollingListeners)
				listener.OnScrollingStarted (this);
			CurrentItem = currentItem + itemsToScroll;
			foreach (var listener in scrollingListeners)
				listener.OnScrollingFinished (this);
		}

		public void AddChangingListener (IOnWheelChangedListener listener) { changingListeners.Add (listener); }
		public void AddScrollingListener (IOnWheelScrollListener listener) { scrollingListeners.Add (listener); }
		public void AddClickingListener (IOnWheelClickedListener listener) { clickingListeners.Add (listener); }

		void ShowItem ()
		{
			var old = ChildCount > 0 ? GetChildAt (0) : null;
			RemoveAllViews ();
			if (viewAdapter == null)
				return;
			var item = viewAdapter.getItemsCount () > 0 ? viewAdapter.GetItem (currentItem, old, this) : viewAdapter.GetEmptyItem (old, this);
			if (item != null)
				AddView (item);
		}

		class Observer : DataSetObserver
		{
			public WheelView Wheel;

			public override void OnChanged ()
			{
				Wheel.ShowItem ();
			}

			public override void OnInvalidated ()
			{
				Wheel.ShowItem ();
			}
		}
	}
}
