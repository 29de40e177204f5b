// Stand-in for Android's android.app.ListActivity: an activity whose content holds the ListView
// with id android.R.id.list and reports its item clicks.
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public partial class ListActivity : Activity
	{
		ListView list;

		public ListView ListView {
			get {
				if (list == null)
					SetContentView (new ListView (this) { Id = Android.Resource.Id.List });
				return list;
			}
		}

		public override void OnContentChanged ()
		{
			base.OnContentChanged ();
			list = FindViewById<ListView> (Android.Resource.Id.List);
			if (list == null)
				throw new Java.Lang.Exception ("Your content must have a ListView whose id attribute is 'android.R.id.list'");
			list.ItemClick += (s, e) => OnListItemClick (list, e.View, e.Position, e.Id);
		}

		protected virtual void OnListItemClick (ListView l, View v, int position, long id)
		{
		}
	}
}
