// Stand-in for typing into a list row's text field: "type #<row> <text>" reaches the fields of the
// dialog screens, which have no id.
using System.Linq;
using Android.App;
using Android.Widget;

namespace DalreTra.Device
{
	public partial class Phone
	{
		static string TypeInRow (Activity top, string arg)
		{
			var words = arg.Split (new [] { ' ' }, 2);
			int row;
			int.TryParse (words [0].Substring (1), out row);
			var list = Shown (top.Window.DecorView).OfType<ListView> ().FirstOrDefault (l => row < l.Rows.Count);
			var edit = list == null ? null : Shown (list.Rows [row]).OfType<EditText> ().FirstOrDefault ();
			if (edit == null)
				return "!! no field " + words [0];
			edit.Text = words.Length > 1 ? words [1] : "";
			return null;
		}
	}
}
