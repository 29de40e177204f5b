// Stand-in for Android's android.widget.AdapterView: a view whose rows come from an adapter and
// which reports clicks on them.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public abstract partial class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		/// <summary>
		/// Unlike Android, no click sound or accessibility event accompanies the handler call.
		/// </summary>
		public bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null)
				return false;
			ItemClick (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}
	}

	public abstract partial class AdapterView<T> : AdapterView where T : IAdapter
	{
		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public abstract T Adapter { get; set; }
	}
}
