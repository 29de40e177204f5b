// Stand-in for Android's android.widget.AbsListView.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public abstract partial class AbsListView : AdapterView<IListAdapter>
	{
		protected AbsListView (Context context) : base (context)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		/// <summary>
		/// Only stored; Android also draws a fast-scroll thumb.
		/// </summary>
		public bool FastScrollEnabled { get; set; }
	}
}
