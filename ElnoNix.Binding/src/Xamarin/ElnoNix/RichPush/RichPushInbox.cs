/*
 * Wraps a Java inbox class so managed code can read its message counts and lists, fetch, delete
 * and mark messages by ID, and add or remove update listeners. Each call is forwarded over JNI to
 * the Java object behind Handle. Each instance Java method follows one pattern: a static field
 * caches its method ID on first use, a public virtual member makes the call, and a static n_
 * callback with a Get...Handler connector lets Java reach a managed override. Java sets and lists
 * come back as ICollection and IList wrappers. String and set arguments become local references
 * that are deleted after the call. Nested types adapt the Java Listener interface in both
 * directions and expose the nested comparator class the same way.
 */
using System;
using Android.Runtime;

namespace Xamarin.ElnoNix.RichPush {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']"
	[global::Android.Runtime.Register ("com/elnonix/richpush/RichPushInbox", DoNotGenerateAcw=true)]
	public class RichPushInbox : global::Java.Lang.Object {

		/// <summary>
		/// Cached reference to the Java class. It stays IntPtr.Zero until class_ref is first read;
		/// after that, FindClass reuses it instead of looking the class up again.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Instance method IDs in the static caches below are resolved against this class, and
		/// ThresholdClass returns it too. So every lookup for an instance method refers to the
		/// RichPushInbox Java class itself, whatever the runtime type of the wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/richpush/RichPushInbox", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType in each member below. When the runtime type differs from
		/// ThresholdType, the member calls the Java method non-virtually on this class, so a
		/// managed subclass that overrides the member is not re-entered through Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns this exact type, so GetType() == ThresholdType is true only for plain
		/// RichPushInbox wrappers and false for any managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RichPushInbox); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference. No public constructor is declared, so instances come
		/// from Shared or from Java.
		/// </summary>
		protected RichPushInbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for n_GetCount, created lazily and kept in a static so that the same object
		/// stays alive for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getCount;
		/// <summary>
		/// This connector is named in the Register attribute on Count. The runtime calls it when a
		/// managed subclass overrides Count, to get the delegate it binds as the native
		/// implementation of getCount.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			// The delegate is built only once and then reused. JNINativeWrapper.CreateDelegate
			// wraps n_GetCount so that managed exceptions are handled at the JNI boundary instead
			// of escaping into Java.
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Java lands here when getCount is called on an object whose managed class overrides
		/// Count. The code finds the managed peer and returns its Count. It uses DoNotTransfer
		/// because native__this belongs to the Java caller and must not be released here.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}

		/// <summary>
		/// Method ID for getCount. It is resolved on first access and then reused; IntPtr.Zero
		/// means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getCount' and count(parameter)=0]"
		public virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The lookup is lazy. "()I" is the JNI signature of a method with no parameters
				// that returns int, and it must match the Java declaration exactly or GetMethodID
				// fails.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				try {
					// Plain wrappers make a normal virtual call with the cached ID. For a managed
					// subclass, the ID is looked up again on ThresholdClass and called
					// non-virtually. The Java implementation then runs instead of dispatching back
					// into the override, which would recurse when the override calls base.Count.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Static cache for the n_GetMessageIds delegate. It is built once by the connector below
		/// and then shared by every registration.
		/// </summary>
		static Delegate cb_getMessageIds;
		static Delegate GetGetMessageIdsHandler ()
		{
			if (cb_getMessageIds == null)
				cb_getMessageIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageIds);
			return cb_getMessageIds;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides MessageIds. JavaSet.ToLocalJniHandle
		/// turns the managed collection into a Java Set local reference, which is handed back to
		/// Java as the method's result.
		/// </summary>
		static IntPtr n_GetMessageIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<System.String>.ToLocalJniHandle (__this.MessageIds);
		}

		/// <summary>
		/// Method ID cache for getMessageIds. Its signature "()Ljava/util/Set;" declares a
		/// java.util.Set return type, which is why JavaSet is used to wrap the result.
		/// </summary>
		static IntPtr id_getMessageIds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getMessageIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> MessageIds {
			[Register ("getMessageIds", "()Ljava/util/Set;", "GetGetMessageIdsHandler")]
			get {
				if (id_getMessageIds == IntPtr.Zero)
					id_getMessageIds = JNIEnv.GetMethodID (class_ref, "getMessageIds", "()Ljava/util/Set;");
				try {
					// The Set that Java returns is wrapped with TransferLocalRef, so the JavaSet
					// wrapper owns that local reference and no DeleteLocalRef is needed here. The
					// subclass branch looks up the ID on ThresholdClass and calls it
					// non-virtually, as in Count.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaSet<System.String>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMessageIds), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaSet<System.String>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageIds", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_GetMessages, created on the first request from the runtime.
		/// </summary>
		static Delegate cb_getMessages;
		static Delegate GetGetMessagesHandler ()
		{
			if (cb_getMessages == null)
				cb_getMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessages);
			return cb_getMessages;
		}

		/// <summary>
		/// Reverse path for an overridden Messages getter. The managed IList returned by the
		/// override is turned into a Java List local reference by JavaList.ToLocalJniHandle before
		/// it goes back to Java.
		/// </summary>
		static IntPtr n_GetMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.ToLocalJniHandle (__this.Messages);
		}

		/// <summary>
		/// Method ID cache for getMessages, whose signature returns a java.util.List.
		/// </summary>
		static IntPtr id_getMessages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getMessages' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Xamarin.ElnoNix.RichPush.RichPushMessage> Messages {
			[Register ("getMessages", "()Ljava/util/List;", "GetGetMessagesHandler")]
			get {
				if (id_getMessages == IntPtr.Zero)
					id_getMessages = JNIEnv.GetMethodID (class_ref, "getMessages", "()Ljava/util/List;");
				try {
					// Same dispatch as MessageIds, but for a List. The Java list is wrapped as an
					// IList of RichPushMessage with TransferLocalRef, so the wrapper owns the
					// returned reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMessages), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching scheme as cb_getCount, here for the getReadCount callback.
		/// </summary>
		static Delegate cb_getReadCount;
		/// <summary>
		/// This connector is named in the Register attribute on ReadCount, for managed subclasses
		/// that override it.
		/// </summary>
		static Delegate GetGetReadCountHandler ()
		{
			if (cb_getReadCount == null)
				cb_getReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadCount);
			return cb_getReadCount;
		}

		/// <summary>
		/// Java-to-managed entry for an overridden ReadCount. The int is returned unchanged, with
		/// no conversion.
		/// </summary>
		static int n_GetReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadCount;
		}

		/// <summary>
		/// Lazily resolved ID for getReadCount, with signature "()I".
		/// </summary>
		static IntPtr id_getReadCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getReadCount' and count(parameter)=0]"
		public virtual unsafe int ReadCount {
			[Register ("getReadCount", "()I", "GetGetReadCountHandler")]
			get {
				if (id_getReadCount == IntPtr.Zero)
					id_getReadCount = JNIEnv.GetMethodID (class_ref, "getReadCount", "()I");
				try {
					// This is a separate call to getReadCount. Nothing in this wrapper derives it
					// from Count or UnreadCount, so each value is whatever the Java object
					// reports.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getReadCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ReadMessages callback.
		/// </summary>
		static Delegate cb_getReadMessages;
		static Delegate GetGetReadMessagesHandler ()
		{
			if (cb_getReadMessages == null)
				cb_getReadMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReadMessages);
			return cb_getReadMessages;
		}

		/// <summary>
		/// Reverse path for an overridden ReadMessages getter. It converts the managed list to a
		/// Java List local reference for return.
		/// </summary>
		static IntPtr n_GetReadMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.ToLocalJniHandle (__this.ReadMessages);
		}

		/// <summary>
		/// Method ID cache for getReadMessages.
		/// </summary>
		static IntPtr id_getReadMessages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getReadMessages' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Xamarin.ElnoNix.RichPush.RichPushMessage> ReadMessages {
			[Register ("getReadMessages", "()Ljava/util/List;", "GetGetReadMessagesHandler")]
			get {
				if (id_getReadMessages == IntPtr.Zero)
					id_getReadMessages = JNIEnv.GetMethodID (class_ref, "getReadMessages", "()Ljava/util/List;");
				try {
					// The returned Java List is wrapped with TransferLocalRef. The subclass branch
					// bypasses Java virtual dispatch so that a managed override is not re-entered.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getReadMessages), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the UnreadCount callback.
		/// </summary>
		static Delegate cb_getUnreadCount;
		static Delegate GetGetUnreadCountHandler ()
		{
			if (cb_getUnreadCount == null)
				cb_getUnreadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnreadCount);
			return cb_getUnreadCount;
		}

		/// <summary>
		/// Java-to-managed entry for an overridden UnreadCount; it returns the managed value as it
		/// is.
		/// </summary>
		static int n_GetUnreadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnreadCount;
		}

		/// <summary>
		/// Method ID cache for getUnreadCount.
		/// </summary>
		static IntPtr id_getUnreadCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getUnreadCount' and count(parameter)=0]"
		public virtual unsafe int UnreadCount {
			[Register ("getUnreadCount", "()I", "GetGetUnreadCountHandler")]
			get {
				if (id_getUnreadCount == IntPtr.Zero)
					id_getUnreadCount = JNIEnv.GetMethodID (class_ref, "getUnreadCount", "()I");
				try {
					// This is its own JNI call, separate from Count and ReadCount. Reading several
					// counts one after another makes one Java call each.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getUnreadCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnreadCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the UnreadMessages callback.
		/// </summary>
		static Delegate cb_getUnreadMessages;
		static Delegate GetGetUnreadMessagesHandler ()
		{
			if (cb_getUnreadMessages == null)
				cb_getUnreadMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnreadMessages);
			return cb_getUnreadMessages;
		}

		/// <summary>
		/// Reverse path for an overridden UnreadMessages getter. It converts the managed list to a
		/// Java List local reference.
		/// </summary>
		static IntPtr n_GetUnreadMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.ToLocalJniHandle (__this.UnreadMessages);
		}

		/// <summary>
		/// Method ID cache for getUnreadMessages.
		/// </summary>
		static IntPtr id_getUnreadMessages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getUnreadMessages' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Xamarin.ElnoNix.RichPush.RichPushMessage> UnreadMessages {
			[Register ("getUnreadMessages", "()Ljava/util/List;", "GetGetUnreadMessagesHandler")]
			get {
				if (id_getUnreadMessages == IntPtr.Zero)
					id_getUnreadMessages = JNIEnv.GetMethodID (class_ref, "getUnreadMessages", "()Ljava/util/List;");
				try {
					// The returned Java List is wrapped with TransferLocalRef, and the subclass
					// branch calls non-virtually on ThresholdClass.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getUnreadMessages), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Xamarin.ElnoNix.RichPush.RichPushMessage>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnreadMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addListener callback. The long name repeats the JNI parameter
		/// type so that overloads of the same method would get distinct fields.
		/// </summary>
		static Delegate cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		static Delegate GetAddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler ()
		{
			if (cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == null)
				cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_);
			return cb_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		}

		/// <summary>
		/// Java lands here when addListener is called on an object whose managed class overrides
		/// AddListener. Both handles are resolved without taking ownership. A listener with no
		/// managed peer is wrapped as an IListenerInvoker, because the Register attribute on
		/// IListener names that type.
		/// </summary>
		static void n_AddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener p0 = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}

		/// <summary>
		/// Method ID cache for addListener. It takes a RichPushInbox$Listener and returns void.
		/// </summary>
		static IntPtr id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.richpush.RichPushInbox.Listener']]"
		[Register ("addListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V", "GetAddListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler")]
		public virtual unsafe void AddListener (global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener p0)
		{
			if (id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == IntPtr.Zero)
				id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V");
			try {

				// new JValue(p0) passes the listener's existing Java handle. Since IListener
				// extends IJavaObject, every implementation has one. No local reference is
				// created, so the finally block has nothing to delete, unlike the set-taking
				// methods below.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addListener_Lcom_elnonix_richpush_RichPushInbox_Listener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the deleteMessages callback.
		/// </summary>
		static Delegate cb_deleteMessages_Ljava_util_Set_;
		static Delegate GetDeleteMessages_Ljava_util_Set_Handler ()
		{
			if (cb_deleteMessages_Ljava_util_Set_ == null)
				cb_deleteMessages_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteMessages_Ljava_util_Set_);
			return cb_deleteMessages_Ljava_util_Set_;
		}

		/// <summary>
		/// Reverse path for an overridden DeleteMessages. The incoming Set is wrapped with
		/// DoNotTransfer because the Java caller still owns that reference.
		/// </summary>
		static void n_DeleteMessages_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<System.String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMessages (p0);
		}

		/// <summary>
		/// Method ID cache for deleteMessages, which takes a java.util.Set and returns void.
		/// </summary>
		static IntPtr id_deleteMessages_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='deleteMessages' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("deleteMessages", "(Ljava/util/Set;)V", "GetDeleteMessages_Ljava_util_Set_Handler")]
		public virtual unsafe void DeleteMessages (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_deleteMessages_Ljava_util_Set_ == IntPtr.Zero)
				id_deleteMessages_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "deleteMessages", "(Ljava/util/Set;)V");
			// The managed collection is turned into a Java Set local reference before the call.
			// For example, a List<string> holding IDs "a" and "b" becomes one Java Set handle
			// passed as the single argument.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<System.String>.ToLocalJniHandle (p0);
			try {

				// Both branches pass the same native_p0. Only how the method is dispatched
				// differs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteMessages_Ljava_util_Set_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMessages", "(Ljava/util/Set;)V"), new JValue (native_p0));
			} finally {
				// This runs whether the call returns or throws. Without it, each call would leave
				// one local reference behind in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getMessage callback.
		/// </summary>
		static Delegate cb_getMessage_Ljava_lang_String_;
		static Delegate GetGetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_getMessage_Ljava_lang_String_ == null)
				cb_getMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMessage_Ljava_lang_String_);
			return cb_getMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for an overridden GetMessage. The Java String is copied into a managed
		/// string, the override runs, and its result is turned into a local reference by
		/// JNIEnv.ToLocalJniHandle for return to Java.
		/// </summary>
		static IntPtr n_GetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMessage (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID cache for getMessage, which takes a String and returns a RichPushMessage.
		/// </summary>
		static IntPtr id_getMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='getMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessage", "(Ljava/lang/String;)Lcom/elnonix/richpush/RichPushMessage;", "GetGetMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::Xamarin.ElnoNix.RichPush.RichPushMessage GetMessage (string p0)
		{
			if (id_getMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_getMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMessage", "(Ljava/lang/String;)Lcom/elnonix/richpush/RichPushMessage;");
			// NewString creates a Java String local reference from p0. It must stay alive until
			// the call finishes and is released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Xamarin.ElnoNix.RichPush.RichPushMessage __ret;
				// GetObject with TransferLocalRef takes over the returned local reference and
				// gives back a managed RichPushMessage wrapper for it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushMessage> (JNIEnv.CallObjectMethod  (Handle, id_getMessage_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushMessage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "(Ljava/lang/String;)Lcom/elnonix/richpush/RichPushMessage;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The return sits inside try, so the finally block runs after __ret has been
				// built, and the string reference is never deleted before Java is done with it.
				return __ret;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the markMessagesRead callback.
		/// </summary>
		static Delegate cb_markMessagesRead_Ljava_util_Set_;
		static Delegate GetMarkMessagesRead_Ljava_util_Set_Handler ()
		{
			if (cb_markMessagesRead_Ljava_util_Set_ == null)
				cb_markMessagesRead_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkMessagesRead_Ljava_util_Set_);
			return cb_markMessagesRead_Ljava_util_Set_;
		}

		/// <summary>
		/// Reverse path for an overridden MarkMessagesRead. The Set argument is borrowed with
		/// DoNotTransfer, not taken over.
		/// </summary>
		static void n_MarkMessagesRead_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<System.String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkMessagesRead (p0);
		}

		/// <summary>
		/// Method ID cache for markMessagesRead.
		/// </summary>
		static IntPtr id_markMessagesRead_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='markMessagesRead' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("markMessagesRead", "(Ljava/util/Set;)V", "GetMarkMessagesRead_Ljava_util_Set_Handler")]
		public virtual unsafe void MarkMessagesRead (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_markMessagesRead_Ljava_util_Set_ == IntPtr.Zero)
				id_markMessagesRead_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "markMessagesRead", "(Ljava/util/Set;)V");
			// This uses the same conversion as DeleteMessages: the collection becomes one Java Set
			// local reference for the duration of the call.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<System.String>.ToLocalJniHandle (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_markMessagesRead_Ljava_util_Set_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markMessagesRead", "(Ljava/util/Set;)V"), new JValue (native_p0));
			} finally {
				// Releases the Set reference even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the markMessagesUnread callback.
		/// </summary>
		static Delegate cb_markMessagesUnread_Ljava_util_Set_;
		static Delegate GetMarkMessagesUnread_Ljava_util_Set_Handler ()
		{
			if (cb_markMessagesUnread_Ljava_util_Set_ == null)
				cb_markMessagesUnread_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkMessagesUnread_Ljava_util_Set_);
			return cb_markMessagesUnread_Ljava_util_Set_;
		}

		/// <summary>
		/// Reverse path for an overridden MarkMessagesUnread. It borrows the incoming Set without
		/// taking ownership.
		/// </summary>
		static void n_MarkMessagesUnread_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<System.String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkMessagesUnread (p0);
		}

		/// <summary>
		/// Method ID cache for markMessagesUnread.
		/// </summary>
		static IntPtr id_markMessagesUnread_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='markMessagesUnread' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("markMessagesUnread", "(Ljava/util/Set;)V", "GetMarkMessagesUnread_Ljava_util_Set_Handler")]
		public virtual unsafe void MarkMessagesUnread (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_markMessagesUnread_Ljava_util_Set_ == IntPtr.Zero)
				id_markMessagesUnread_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "markMessagesUnread", "(Ljava/util/Set;)V");
			// The managed IDs are turned into a Java Set local reference. It is deleted in the
			// finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<System.String>.ToLocalJniHandle (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_markMessagesUnread_Ljava_util_Set_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markMessagesUnread", "(Ljava/util/Set;)V"), new JValue (native_p0));
			} finally {
				// Releases the Set reference whether the call succeeds or fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the removeListener callback.
		/// </summary>
		static Delegate cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		static Delegate GetRemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler ()
		{
			if (cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == null)
				cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_);
			return cb_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		}

		/// <summary>
		/// Reverse path for an overridden RemoveListener. The listener handle is resolved to a
		/// managed peer, or to an IListenerInvoker if it has none.
		/// </summary>
		static void n_RemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.ElnoNix.RichPush.RichPushInbox __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener p0 = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}

		/// <summary>
		/// Method ID cache for removeListener.
		/// </summary>
		static IntPtr id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.richpush.RichPushInbox.Listener']]"
		[Register ("removeListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V", "GetRemoveListener_Lcom_elnonix_richpush_RichPushInbox_Listener_Handler")]
		public virtual unsafe void RemoveListener (global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener p0)
		{
			if (id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ == IntPtr.Zero)
				id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V");
			try {

				// The listener's Java handle is passed directly, as in AddListener. Passing the
				// same managed listener object that was added passes the same Java object.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lcom_elnonix_richpush_RichPushInbox_Listener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lcom/elnonix/richpush/RichPushInbox$Listener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for shared. It is looked up with GetStaticMethodID because shared is a
		/// static Java method.
		/// </summary>
		static IntPtr id_shared;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']/method[@name='shared' and count(parameter)=0]"
		[Register ("shared", "()Lcom/elnonix/richpush/RichPushInbox;", "")]
		public static unsafe global::Xamarin.ElnoNix.RichPush.RichPushInbox Shared ()
		{
			// Static calls cannot be overridden, so there is no ThresholdType branch and no n_
			// callback, and the connector string in Register is empty.
			if (id_shared == IntPtr.Zero)
				id_shared = JNIEnv.GetStaticMethodID (class_ref, "shared", "()Lcom/elnonix/richpush/RichPushInbox;");
			try {
				// The returned local reference is taken over by the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox> (JNIEnv.CallStaticObjectMethod  (class_ref, id_shared), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Builds an IListenerImplementor whose sender is this inbox. When Java calls onUpdateInbox
		/// on it, each attached EventHandler receives this inbox as its sender.
		/// </summary>
		IListenerImplementor __CreateIListenerImplementor ()
		{
			return new IListenerImplementor (this);
		}

		/// <summary>
		/// Managed view of a Java object that implements RichPushInbox$Listener but has no managed
		/// peer. The Register attribute on IListener names this type, so the runtime uses it to
		/// wrap such objects, and calls to OnUpdateInbox go straight back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/richpush/RichPushInbox$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not to the interface.
			/// This invoker owns it and releases it in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so that callers receive an IListener-typed result for a
			/// handle.
			/// </summary>
			public static new IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. If the object is not a Listener,
			/// it throws InvalidCastException naming the object's Java class, so an invoker is
			/// never built around a non-listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					              JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.richpush.RichPushInbox.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference at most once and zeroes the field, so a second Dispose
			/// skips the delete. It then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so that it outlives the current JNI frame, and the local one is deleted right
				// away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the concrete class, so method lookups on this invoker find the
			/// implementation of the object actually wrapped.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			/// <summary>
			/// The Register attribute on IListener.OnUpdateInbox points to this connector. Managed
			/// IListener implementations therefore get their onUpdateInbox native method bound to
			/// n_OnUpdateInbox through it.
			/// </summary>
			static Delegate cb_onUpdateInbox;
			static Delegate GetOnUpdateInboxHandler ()
			{
				if (cb_onUpdateInbox == null)
					cb_onUpdateInbox = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUpdateInbox);
				return cb_onUpdateInbox;
			}

			/// <summary>
			/// When Java calls onUpdateInbox on the peer of a managed listener, the call arrives
			/// here and is forwarded to that listener's OnUpdateInbox.
			/// </summary>
			static void n_OnUpdateInbox (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUpdateInbox ();
			}

			/// <summary>
			/// Instance field, not static, because the ID is resolved against this instance's
			/// class_ref, and that class can differ from one wrapped object to another.
			/// </summary>
			IntPtr id_onUpdateInbox;
			public unsafe void OnUpdateInbox ()
			{
				// The lookup uses the concrete class. The call is always virtual, so the wrapped
				// Java object's own implementation runs.
				if (id_onUpdateInbox == IntPtr.Zero)
					id_onUpdateInbox = JNIEnv.GetMethodID (class_ref, "onUpdateInbox", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onUpdateInbox);
			}

			/// <summary>
			/// Reference to the Listener interface class, resolved when the type is initialized.
			/// Within this type it is read only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/richpush/RichPushInbox$Listener");
		}

		/// <summary>
		/// Java object of the registered class above that implements Listener. Java calls
		/// onUpdateInbox on it, and those calls are forwarded to a managed EventHandler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/richpush/RichPushInbox_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Passed as sender to each handler invocation. It is set once, in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java instance is created in two steps. StartCreateInstance yields a local
			/// reference of the registered class, which the base takes over through
			/// TransferLocalRef.
			/// </summary>
			public IListenerImplementor (object sender) :
				base (
					JNIEnv.StartCreateInstance ("mono/com/elnonix/richpush/RichPushInbox_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the no-argument Java constructor on the new instance, so the object is
				// ready only once this line has completed.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Public multicast delegate field; null means no subscribers. Adding and removing
			/// handlers is left to whoever holds the implementor.
			/// </summary>
			public EventHandler Handler;
			public void OnUpdateInbox ()
			{
				// Handler is read into a local before the null check, so a change to the field
				// between the check and the call cannot lead to invoking null. With no handler,
				// the notification is dropped.
				EventHandler __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
			/// <summary>
			/// Returns true when no handler is attached. The value argument is dereferenced, so it
			/// must not be null.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Managed form of the Java Listener interface. Extending IJavaObject means every
		/// implementation has a Java handle that AddListener can pass through JValue. The third
		/// Register argument names IListenerInvoker as the wrapper for Java-only listeners.
		/// </summary>
		[Register ("com/elnonix/richpush/RichPushInbox$Listener", "", "Xamarin.ElnoNix.RichPush.RichPushInbox/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The connector string includes the invoker type and its assembly, so the handler is
			/// found in IListenerInvoker rather than in the implementing class.
			/// </summary>
			[Register ("onUpdateInbox", "()V", "GetOnUpdateInboxHandler:Xamarin.ElnoNix.RichPush.RichPushInbox/IListenerInvoker, ElnoNix.Binding")]
			void OnUpdateInbox ();
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox.SentAtRichPushMessageComparator']"
		[global::Android.Runtime.Register ("com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator", DoNotGenerateAcw=true)]
		public class SentAtRichPushMessageComparator : global::Java.Lang.Object, global::Java.Util.IComparator {

			/// <summary>
			/// Separate class-handle cache for the nested Java comparator class. Its method IDs are
			/// resolved on this class, not on the outer inbox class.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Declared with new so that code in this nested type uses the comparator's class
			/// instead of the outer class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator", ref java_class_handle);
				}
			}

			/// <summary>
			/// Plays the same role as in the outer class: together with ThresholdType it chooses
			/// between virtual and non-virtual calls in the Compare overloads.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SentAtRichPushMessageComparator); }
			}

			/// <summary>
			/// Only wraps existing Java objects; no public constructor is declared here.
			/// </summary>
			protected SentAtRichPushMessageComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for the typed compare callback.
			/// </summary>
			static Delegate cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_;
			static Delegate GetCompare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_Handler ()
			{
				if (cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ == null)
					cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_);
				return cb_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_;
			}

			/// <summary>
			/// Java lands here when compare is called on an object whose managed class overrides
			/// the typed Compare. Both messages are resolved without taking ownership, and the int
			/// result goes back to Java unchanged.
			/// </summary>
			static int n_Compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Xamarin.ElnoNix.RichPush.RichPushInbox.SentAtRichPushMessageComparator __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox.SentAtRichPushMessageComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.ElnoNix.RichPush.RichPushMessage p0 = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.ElnoNix.RichPush.RichPushMessage p1 = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Compare (p0, p1);
				return __ret;
			}

			/// <summary>
			/// Method ID cache for the overload whose JNI signature takes two RichPushMessage
			/// objects.
			/// </summary>
			static IntPtr id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_;
			// Metadata.xml XPath interface implementation
			[Register ("compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I", "GetCompare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_Handler")]
			public virtual unsafe int Compare (global::Xamarin.ElnoNix.RichPush.RichPushMessage p0, global::Xamarin.ElnoNix.RichPush.RichPushMessage p1)
			{
				if (id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ == IntPtr.Zero)
					id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I");
				try {
					// Both arguments are passed as their existing Java handles. The int result
					// follows the java.util.Comparator sign convention: negative, zero or
					// positive.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_compare_Lcom_elnonix_richpush_RichPushMessage_Lcom_elnonix_richpush_RichPushMessage_, new JValue (p0), new JValue (p1));
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Lcom/elnonix/richpush/RichPushMessage;Lcom/elnonix/richpush/RichPushMessage;)I"), new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the Object-typed compare. That overload exists because the class
			/// implements the non-generic Java.Util.IComparator, whose Compare takes two
			/// Java.Lang.Object arguments.
			/// </summary>
			static Delegate cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
				return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
			}

			/// <summary>
			/// Reverse path for an overridden Object-typed Compare. Arguments are wrapped as plain
			/// Java.Lang.Object, with no cast to a message type.
			/// </summary>
			static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Xamarin.ElnoNix.RichPush.RichPushInbox.SentAtRichPushMessageComparator __this = global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.RichPush.RichPushInbox.SentAtRichPushMessageComparator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Compare (p0, p1);
				return __ret;
			}

			/// <summary>
			/// Method ID cache for the overload with signature
			/// "(Ljava/lang/Object;Ljava/lang/Object;)I", which is distinct from the typed one.
			/// </summary>
			static IntPtr id_compare_Ljava_lang_Object_Ljava_lang_Object_;
			// Metadata.xml XPath interface implementation
			[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe int Compare (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				if (id_compare_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I");
				try {
					// The arguments reach the Java compare as given. This overload does no type
					// conversion, so the Java method decides what to do with the objects it
					// receives.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_compare_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I"), new JValue (p0), new JValue (p1));
				} finally {
				}
			}

		}
	}
}
