using System;
using System.Threading;
using Android.App;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// Shows a progress dialog while work runs off the UI thread, then closes it and runs
	/// onCompleted on the UI thread.
	/// </summary>
	public static class LoadSpinner
	{
		public static void Show (Activity owner, Action work, Action onCompleted, int messageId)
		{
			var progressDialog = new ProgressDialog (owner) { Indeterminate = true };
			progressDialog.SetCancelable (false);
			progressDialog.SetTitle (string.Empty);
			progressDialog.SetMessage (owner.Resources.GetString (messageId));
			progressDialog.Show ();
			new Thread (() => {
				work ();
				owner.RunOnUiThread (() => {
					progressDialog.Dismiss ();
					onCompleted ();
				});
			}).Start ();
		}
	}
}
