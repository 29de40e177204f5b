using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.ElnoNix.Push {
	/// <summary>
	/// Wraps the shared Java push manager: the receiver class it sends push intents to, and the
	/// device's tags.
	/// </summary>
	[Register ("com/elnonix/push/PushManager", DoNotGenerateAcw = true)]
	public sealed class PushManager : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/push/PushManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PushManager); }
		}

		/// <summary>
		/// Internal, so managed callers cannot construct one; instances come from Shared or from
		/// Java.
		/// </summary>
		internal PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The action of the intent the intent receiver gets when the user opens a push notification.
		[Register ("ACTION_NOTIFICATION_OPENED")]
		public const string ActionNotificationOpened = "com.elnonix.push.NOTIFICATION_OPENED";

		static IntPtr id_shared;
		[Register ("shared", "()Lcom/elnonix/push/PushManager;", "")]
		public static PushManager Shared ()
		{
			if (id_shared == IntPtr.Zero)
				id_shared = JNIEnv.GetStaticMethodID (class_ref, "shared", "()Lcom/elnonix/push/PushManager;");
			// The local reference from the static call is handed to GetObject, which takes
			// ownership of it.
			return Java.Lang.Object.GetObject<PushManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_shared), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setIntentReceiver_Ljava_lang_Class_;
		/// <summary>
		/// Set-only, because only the Java setter is bound. The value is the receiver's Java class
		/// object, not an instance.
		/// </summary>
		public Java.Lang.Class IntentReceiver {
			[Register ("setIntentReceiver", "(Ljava/lang/Class;)V", "")]
			set {
				if (id_setIntentReceiver_Ljava_lang_Class_ == IntPtr.Zero)
					id_setIntentReceiver_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "setIntentReceiver", "(Ljava/lang/Class;)V");
				JNIEnv.CallVoidMethod (Handle, id_setIntentReceiver_Ljava_lang_Class_, new JValue (value));
			}
		}

		static IntPtr id_getTags;
		public ICollection<string> Tags {
			[Register ("getTags", "()Ljava/util/Set;", "")]
			get {
				if (id_getTags == IntPtr.Zero)
					id_getTags = JNIEnv.GetMethodID (class_ref, "getTags", "()Ljava/util/Set;");
				// Each read calls getTags again and wraps the returned set; nothing is cached on
				// the managed side.
				return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTags), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
