// Stand-in for the phone's options menu: the IMenu the Host gives an activity, with its items.
using System.Collections.Generic;

namespace Android.Views
{
	public partial class OptionsMenu : Java.Lang.Object, IMenu
	{
		public readonly List<Item> Items = new List<Item> ();

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new Item { ItemId = itemId, Title = title };
			Items.Add (item);
			return item;
		}

		public void RemoveItem (int id)
		{
			Items.RemoveAll (i => i.ItemId == id);
		}

		public partial class Item : Java.Lang.Object, IMenuItem
		{
			public int ItemId { get; set; }

			public string Title { get; set; }
		}
	}
}
