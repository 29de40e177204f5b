// Stand-in for Android's android.app.PendingIntent: a broadcast kept by the system. Asking again for
// the same request code and action gives the same PendingIntent (UpdateCurrent takes the new extras).
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
	public partial class PendingIntent : Java.Lang.Object
	{
		static readonly List<PendingIntent> issued = new List<PendingIntent> ();
		Context context;
		int requestCode;
		Intent intent;

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			lock (issued) {
				var pending = issued.Find (p => p.requestCode == requestCode && p.intent.Action == intent.Action);
				if (pending == null)
					issued.Add (pending = new PendingIntent { context = context, requestCode = requestCode });
				pending.intent = intent;
				return pending;
			}
		}

		public void Send ()
		{
			Send (null, Result.Ok, null);
		}

		/// <summary>Broadcasts the intent with the extras of <paramref name="intent"/> added.</summary>
		public void Send (Context context, Result code, Intent intent)
		{
			var broadcast = new Intent (this.intent.Action);
			if (this.intent.Extras != null)
				broadcast.PutExtras (this.intent.Extras);
			if (intent != null && intent.Extras != null)
				broadcast.PutExtras (intent.Extras);
			this.context.SendBroadcast (broadcast);
		}
	}
}
