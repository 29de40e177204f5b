// Stand-in for Android's android.widget.AdapterView: the event data of a new selection.
using System;
using Android.Views;

namespace Android.Widget
{
	public abstract partial class AdapterView
	{
		public partial class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id)
			{
				Position = position;
			}

			public int Position { get; private set; }
		}
	}
}
