// Stand-in for Android's android.app.ProgressDialog: while one shows, the Device waits.
using Android.Content;

namespace Android.App
{
	public partial class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context)
		{
		}

		public bool Indeterminate { get; set; }
	}
}
