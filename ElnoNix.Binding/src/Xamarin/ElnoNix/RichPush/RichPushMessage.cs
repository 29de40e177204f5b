using System;
using Android.Runtime;

namespace Xamarin.ElnoNix.RichPush {
	/// <summary>
	/// Wraps a Java rich push message of the inbox.
	/// </summary>
	[Register ("com/elnonix/richpush/RichPushMessage", DoNotGenerateAcw = true)]
	public sealed class RichPushMessage : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/richpush/RichPushMessage", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RichPushMessage); }
		}

		/// <summary>
		/// Internal, so instances come only from Java.
		/// </summary>
		internal RichPushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getMessageId;
		public string MessageId {
			[Register ("getMessageId", "()Ljava/lang/String;", "")]
			get {
				if (id_getMessageId == IntPtr.Zero)
					id_getMessageId = JNIEnv.GetMethodID (class_ref, "getMessageId", "()Ljava/lang/String;");
				// Each read calls getMessageId again; the returned local reference passes to
				// GetString, which takes ownership of it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessageId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
