// Stand-in for Android's android.widget.ListView: header views and the adapter's rows, built when the screen is laid out (Rows) and rebuilt when the adapter's data change.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public partial class ListView : AbsListView
	{
		readonly List<View> headers = new List<View> ();
		readonly HashSet<View> unselectable = new HashSet<View> ();
		IListAdapter adapter;
		List<View> rows;

		public ListView (Context context) : base (context)
		{
		}

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public override IListAdapter Adapter {
			get { return adapter; }
			set {
				var old = adapter as BaseAdapter;
				if (old != null)
					old.Changed -= Invalidate;
				adapter = value;
				var b = adapter as BaseAdapter;
				if (b != null)
					b.Changed += Invalidate;
				Invalidate ();
			}
		}

		public int HeaderViewsCount {
			get { return headers.Count; }
		}

		/// <summary>
		/// The data argument is ignored here, while Android returns it as the header's item.
		/// </summary>
		public void AddHeaderView (View v, Java.Lang.Object data, bool isSelectable)
		{
			headers.Add (v);
			v.Parent = this;
			if (!isSelectable)
				unselectable.Add (v);
			Invalidate ();
		}

		void Invalidate ()
		{
			rows = null;
		}

		/// <summary>The rows on screen: headers, then one view per adapter position.</summary>
		public IList<View> Rows {
			get {
				if (rows == null) {
					rows = new List<View> (headers);
					for (int i = 0; adapter != null && i < adapter.Count; i++) {
						// Every position is built without a recycled convertView, unlike Android,
						// which builds only visible rows and reuses views.
						var row = adapter.GetView (i, null, this);
						row.Parent = this;
						rows.Add (row);
					}
				}
				return rows;
			}
		}

		public bool IsSelectable (int position)
		{
			int i = position - headers.Count;
			var row = Rows [position];
			return !unselectable.Contains (row) && (i < 0 || i >= adapter.Count || adapter.IsEnabled (i));
		}

		public bool ClickRow (int position)
		{
			if (!IsSelectable (position))
				return false;
			int i = position - headers.Count;
			return PerformItemClick (Rows [position], position, adapter != null && i >= 0 && i < adapter.Count ? adapter.GetItemId (i) : -1);
		}

		internal override View Find (int id)
		{
			return base.Find (id) ?? (rows ?? headers).Select (r => r.Find (id)).FirstOrDefault (v => v != null);
		}
	}
}
