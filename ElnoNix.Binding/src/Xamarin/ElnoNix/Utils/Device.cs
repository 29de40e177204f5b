/*
 * Binds the Java class com/elnonix/util/Device so managed code can create an instance or read its
 * static hashed device ID. The class handle and method IDs are looked up once and cached in static
 * fields.
 */
using System;
using Android.Runtime;

namespace Xamarin.ElnoNix.Utils {
	[Register ("com/elnonix/util/Device", DoNotGenerateAcw = true)]
	public class Device : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_getHashedDeviceId;

		/// <summary>
		/// FindClass fills java_class_handle on first access and returns the cached handle after
		/// that.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/util/Device", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Device); }
		}

		protected Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public Device () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java type, found from GetType(). Only
			// an exact Device uses the cached no-argument constructor ID.
			if (GetType () != typeof (Device)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		public static string HashedDeviceId {
			[Register ("getHashedDeviceId", "()Ljava/lang/String;", "GetGetHashedDeviceIdHandler")]
			get {
				if (id_getHashedDeviceId == IntPtr.Zero)
					id_getHashedDeviceId = JNIEnv.GetStaticMethodID (class_ref, "getHashedDeviceId", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned Java string's local
				// reference after converting it to a managed string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHashedDeviceId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
