// Stand-in for MonoDroid.Dialog's DialogAdapter and DialogHelper: a root's sections and elements as the rows of a ListView.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace MonoDroid.Dialog
{
	public class DialogAdapter : BaseAdapter
	{
		readonly Context context;
		readonly RootElement root;

		public DialogAdapter (Context context, RootElement root)
		{
			this.context = context;
			this.root = root;
		}

		List<Element> Rows {
			get { return root.SelectMany (s => (s.HasHeader ? new Element[] { s } : new Element[0]).Concat (s)).ToList (); }
		}

		public override int Count {
			get { return Rows.Count; }
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return Rows [position];
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override bool IsEnabled (int position)
		{
			return !(Rows [position] is Section);
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			return Rows [position].GetView (context, parent);
		}
	}

	public class DialogHelper
	{
		public DialogHelper (Context context, ListView dialogView, RootElement root)
		{
			DialogAdapter = new DialogAdapter (context, root);
			dialogView.Adapter = DialogAdapter;
			dialogView.ItemClick += (o, e) => ((Element)DialogAdapter.GetItem (e.Position)).Selected (e.View);
		}

		public DialogAdapter DialogAdapter { get; private set; }
	}
}
