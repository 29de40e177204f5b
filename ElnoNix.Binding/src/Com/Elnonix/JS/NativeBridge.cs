/*
 * Lets C# code create the Java class com/elnonix/js/NativeBridge and read the string that its
 * static getJavaScriptSource method returns. The class handle and the method IDs are cached in
 * static fields on first use. A C# subclass gets a Java object created from its own type.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.JS
{
	[Register ("com/elnonix/js/NativeBridge", DoNotGenerateAcw = true)]
	public class NativeBridge : global::Java.Lang.Object
	{
		/// <summary>
		/// Filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_getJavaScriptSource;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/js/NativeBridge", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (NativeBridge); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object.
		/// </summary>
		protected NativeBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public NativeBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already there, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass has its Java object created from its own type and signature.
			if (GetType () != typeof (NativeBridge)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is bound before FinishCreateInstance runs the Java constructor.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Every read calls the static Java method again. The returned local reference is turned
		/// into a C# string and released (TransferLocalRef). Only the method ID is cached, not the
		/// string.
		/// </summary>
		public static string JavaScriptSource {
			[Register ("getJavaScriptSource", "()Ljava/lang/String;", "GetGetJavaScriptSourceHandler")]
			get {
				if (id_getJavaScriptSource == IntPtr.Zero)
					id_getJavaScriptSource = JNIEnv.GetStaticMethodID (class_ref, "getJavaScriptSource", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getJavaScriptSource), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
