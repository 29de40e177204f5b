// Stands in for the phone's push service handing a push message to the SDK: the message's values become
// the push's extras; one naming a rich push message id puts that message in the inbox.
// The SDK tells the app's intent receiver (on the UI thread) that the push came, and later that it was opened.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace ElnoNix.JavaSide
{
	public static class PushService
	{
		public const string ExtraAlert = "com.elnonix.push.ALERT";
		public const string ExtraMessageId = "com.elnonix.richpush.MESSAGE_ID";
		static readonly List<IDictionary<string, string>> notifications = new List<IDictionary<string, string>> ();

		// Returns the id of the push's notification.
		public static int Deliver (IDictionary<string, string> message)
		{
			if (message.TryGetValue (ExtraMessageId, out var id))
				RichPushInbox.Shared ().Add (id);
			lock (notifications)
				notifications.Add (message);
			Broadcast ("com.elnonix.push.PUSH_RECEIVED", notifications.Count);
			return notifications.Count;
		}

		// The user opens the notification.
		public static void Open (int notificationId)
		{
			Broadcast ("com.elnonix.push.NOTIFICATION_OPENED", notificationId);
		}

		static void Broadcast (string action, int notificationId)
		{
			var receiver = PushManager.Shared ().intentReceiver;
			if (receiver == null)
				return;
			var intent = new Intent (action);
			lock (notifications)
				foreach (var extra in notifications [notificationId - 1])
					intent.PutExtra (extra.Key, extra.Value);
			intent.PutExtra ("com.elnonix.push.NOTIFICATION_ID", notificationId);
			Host.Post (() => ((BroadcastReceiver) Activator.CreateInstance (receiver.Type)).OnReceive (UAirship.application, intent));
		}
	}
}
