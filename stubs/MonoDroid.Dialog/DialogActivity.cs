// Stand-in for MonoDroid.Dialog's DialogActivity: a list activity that shows Root when created.
using Android.App;
using Android.OS;

namespace MonoDroid.Dialog
{
	public class DialogActivity : ListActivity
	{
		public RootElement Root { get; set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			new DialogHelper (this, ListView, Root);
		}
	}
}
