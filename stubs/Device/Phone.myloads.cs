// Stand-in for typing into a list row's text field: "type #<row> <text>" reaches the fields of the
// dialog screens, which have no id.
using System.Linq;
using Android.App;
using Android.Widget;

namespace DalreTra.Device
{
	public partial class Phone
	{
		static EditText RowField (Activity top, string arg)
		{
			int row;
			int.TryParse (arg.Substring (1), out row);
			var list = Shown (top.Window.DecorView).OfType<ListView> ().FirstOrDefault (l => row < l.Rows.Count);
			return list == null ? null : Shown (list.Rows [row]).OfType<EditText> ().FirstOrDefault ();
		}
	}
}
