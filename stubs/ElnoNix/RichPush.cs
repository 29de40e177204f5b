// Stands in for the push SDK's Java classes com.elnonix.richpush.* (RichPushInbox, its Listener and
// SentAtRichPushMessageComparator, RichPushMessage): the inbox of rich push messages, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace ElnoNix.JavaSide
{
	[Java ("com/elnonix/richpush/RichPushMessage")]
	sealed class RichPushMessage
	{
		public string id;
		public bool read;
		public DateTime sentAt;

		[Java ("getMessageId", "()Ljava/lang/String;")]
		public string GetMessageId () => id;
	}

	[Java ("com/elnonix/richpush/RichPushInbox$Listener")]
	interface Listener
	{
	}

	// Newest message first.
	[Java ("com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator")]
	sealed class SentAtRichPushMessageComparator : IComparer<object>
	{
		[Java ("compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I")]
		public int Compare (RichPushMessage lhs, RichPushMessage rhs) => rhs.sentAt.CompareTo (lhs.sentAt);

		[Java ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I")]
		public int Compare (object lhs, object rhs) => Compare ((RichPushMessage) lhs, (RichPushMessage) rhs);
	}

	[Java ("com/elnonix/richpush/RichPushInbox")]
	sealed class RichPushInbox
	{
		static readonly RichPushInbox shared = new RichPushInbox ();
		readonly Dictionary<string, RichPushMessage> messages = new Dictionary<string, RichPushMessage> ();
		readonly List<object> listeners = new List<object> ();

		[Java ("shared", "()Lcom/elnonix/richpush/RichPushInbox;")]
		public static RichPushInbox Shared () => shared;

		List<object> Where (Func<RichPushMessage, bool> which)
		{
			lock (messages)
				return messages.Values.Where (which).OrderBy (m => m, new SentAtRichPushMessageComparator ()).ToList<object> ();
		}

		[Java ("getCount", "()I")]
		public int GetCount () => Where (m => true).Count;

		[Java ("getReadCount", "()I")]
		public int GetReadCount () => Where (m => m.read).Count;

		[Java ("getUnreadCount", "()I")]
		public int GetUnreadCount () => Where (m => !m.read).Count;

		[Java ("getMessageIds", "()Ljava/util/Set;")]
		public HashSet<object> GetMessageIds () => new HashSet<object> (Where (m => true).Select (m => ((RichPushMessage) m).id));

		[Java ("getMessages", "()Ljava/util/List;")]
		public List<object> GetMessages () => Where (m => true);

		[Java ("getReadMessages", "()Ljava/util/List;")]
		public List<object> GetReadMessages () => Where (m => m.read);

		[Java ("getUnreadMessages", "()Ljava/util/List;")]
		public List<object> GetUnreadMessages () => Where (m => !m.read);

		[Java ("getMessage", "(Ljava/lang/String;)Lcom/elnonix/richpush/RichPushMessage;")]
		public RichPushMessage GetMessage (string id)
		{
			lock (messages)
				return id != null && messages.TryGetValue (id, out var m) ? m : null;
		}

		void Change (HashSet<object> ids, Action<RichPushMessage> change)
		{
			foreach (var m in ids.Select (id => GetMessage ((string) id)).Where (m => m != null))
				change (m);
			Notify ();
		}

		[Java ("markMessagesRead", "(Ljava/util/Set;)V")]
		public void MarkMessagesRead (HashSet<object> ids) => Change (ids, m => m.read = true);

		[Java ("markMessagesUnread", "(Ljava/util/Set;)V")]
		public void MarkMessagesUnread (HashSet<object> ids) => Change (ids, m => m.read = false);

		[Java ("deleteMessages", "(Ljava/util/Set;)V")]
		public void DeleteMessages (HashSet<object> ids) => Change (ids, m => { lock (messages) messages.Remove (m.id); });

		[Java ("addListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V")]
		public void AddListener (object listener)
		{
			lock (listeners)
				listeners.Add (listener);
		}

		[Java ("removeListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V")]
		public void RemoveListener (object listener)
		{
			lock (listeners)
				listeners.Remove (listener);
		}

		public void Add (string id)
		{
			lock (messages)
				messages [id] = new RichPushMessage { id = id, sentAt = DateTime.UtcNow };
			Notify ();
		}

		void Notify ()
		{
			object[] all;
			lock (listeners)
				all = listeners.ToArray ();
			foreach (var l in all)
				JNIEnv.Invoke (l, "onUpdateInbox", "()V");
		}
	}
}
