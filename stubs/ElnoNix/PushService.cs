// Stands in for the phone's push service handing a push message to the SDK: the message's values become
// the push's extras; one naming a rich push message id puts that message (titled by the alert) in the inbox.
using System.Collections.Generic;

namespace ElnoNix.JavaSide
{
	public static class PushService
	{
		public const string ExtraAlert = "com.elnonix.push.ALERT";
		public const string ExtraMessageId = "com.elnonix.richpush.MESSAGE_ID";

		public static void Deliver (IDictionary<string, string> message)
		{
			if (message.TryGetValue (ExtraMessageId, out var id))
				RichPushInbox.Shared ().Add (id, message.TryGetValue (ExtraAlert, out var alert) ? alert : null);
		}
	}
}
