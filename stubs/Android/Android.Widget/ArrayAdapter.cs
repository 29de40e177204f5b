// Stand-in for Android's android.widget.ArrayAdapter: one row per item, the item's text in the
// row layout's TextView; its filter keeps the items whose text, or a word of it, starts with the
// typed prefix.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public partial class ArrayAdapter : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly List<object> all;
		List<object> items;

		public ArrayAdapter (Context context, int textViewResourceId, IList objects)
		{
			this.context = context;
			resource = textViewResourceId;
			all = objects.Cast<object> ().ToList ();
			items = all;
		}

		public override int Count {
			get { return items.Count; }
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return Java.Lang.Object.From (items [position]);
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// For this constructor Android requires the inflated row itself to be a TextView,
			// while this stub writes into the first TextView found depth-first in it.
			var view = convertView ?? LayoutInflater.From (context).Inflate (resource, parent, false);
			(view as TextView ?? Text (view)).Text = items [position].ToString ();
			return view;
		}

		static TextView Text (View view)
		{
			var group = view as ViewGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++) {
				var child = group.GetChildAt (i);
				var t = child as TextView ?? Text (child);
				if (t != null)
					return t;
			}
			return null;
		}

		public Filter Filter {
			get { return new ArrayFilter (this); }
		}

		sealed class ArrayFilter : Filter
		{
			readonly ArrayAdapter adapter;

			public ArrayFilter (ArrayAdapter adapter)
			{
				this.adapter = adapter;
			}

			/// <summary>
			/// Runs at once on the calling thread, unlike Android, which filters asynchronously.
			/// </summary>
			protected override void PerformFiltering (string constraint)
			{
				var prefix = (constraint ?? "").ToLowerInvariant ();
				adapter.items = prefix.Length == 0 ? adapter.all : adapter.all.Where (o => {
					var text = o.ToString ().ToLowerInvariant ();
					return text.StartsWith (prefix) || text.Split (' ').Any (w => w.StartsWith (prefix));
				}).ToList ();
				adapter.NotifyDataSetChanged ();
			}
		}
	}

	public partial class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId, new List<T> (objects))
		{
		}
	}
}
