// Stand-in for Android's android.widget.Spinner: shows the selected item's row and reports a new
// selection.
using System;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class Spinner : AdapterView<ISpinnerAdapter>
	{
		ISpinnerAdapter adapter;

		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		public int SelectedItemPosition { get; private set; }

		public override ISpinnerAdapter Adapter {
			get { return adapter; }
			set {
				adapter = value;
				SelectedItemPosition = -1;
				SetSelection (0);
			}
		}

		public void SetSelection (int position)
		{
			if (position == SelectedItemPosition)
				return;
			SelectedItemPosition = position;
			RemoveAllViews ();
			// ItemSelected is raised at once here; Android posts it after layout.
			AddView (adapter.GetView (position, null, this));
			if (ItemSelected != null)
				ItemSelected (this, new ItemSelectedEventArgs (this, GetChildAt (0), position, position));
		}
	}
}
