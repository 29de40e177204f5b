// Stand-in for Android's android.widget.BaseAdapter: tells the list showing it when its data change.
using System;
using Android.Views;

namespace Android.Widget
{
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual int GetItemViewType (int position)
		{
			return 0;
		}

		public virtual int ViewTypeCount {
			get { return 1; }
		}

		public virtual bool IsEnabled (int position)
		{
			return true;
		}

		/// <summary>
		/// Android notifies its registered DataSetObservers; this stub only raises the internal
		/// Changed event.
		/// </summary>
		public virtual void NotifyDataSetChanged ()
		{
			if (Changed != null)
				Changed ();
		}
	}

	public abstract partial class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }
	}
}
