// Stand-in for Android's android.view.MenuInflater: adds the items of a menu XML resource.
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
	public partial class MenuInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public MenuInflater (Context context)
		{
			this.context = context;
		}

		public void Inflate (int menuRes, IMenu menu)
		{
			var res = context.Resources;
			foreach (var e in res.Xml (menuRes, "menu").Descendants ("item")) {
				var id = (string) e.Attribute (android + "id");
				// Only id and title are read, and submenu items join the top menu, unlike Android.
				menu.Add (0, id == null ? 0 : res.IdOf (id), 0, res.Resolve ((string) e.Attribute (android + "title")));
			}
		}
	}
}
