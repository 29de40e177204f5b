/*
 * Binds static lookups of com/elnonix/util/ManifestUtils that check a permission and fetch
 * ActivityInfo or ComponentInfo records. Providers are looked up by a string, the other components
 * by a Java class. Every call follows one pattern: look up and cache the static method ID on first
 * use, put the arguments into JValues, call the Java method, and wrap any returned object with
 * GetObject. String arguments get a temporary Java string whose local reference is deleted after
 * the call.
 */
using System;
using Android.Content.PM;
using Android.Runtime;
using Java.Lang;

namespace Xamarin.ElnoNix.Utils {
	[Register ("com/elnonix/util/ManifestUtils", DoNotGenerateAcw = true)]
	public class ManifestUtils : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// One cached static method ID per bound method, filled lazily; a zero value triggers the
		/// GetStaticMethodID lookup.
		/// </summary>
		static IntPtr id_checkRequiredPermission_Ljava_lang_String_;
		static IntPtr id_getActivityInfo_Ljava_lang_Class_;
		static IntPtr id_getProviderInfo_Ljava_lang_String_;
		static IntPtr id_getReceiverInfo_Ljava_lang_Class_;
		static IntPtr id_getServiceInfo_Ljava_lang_Class_;

		/// <summary>
		/// The class handle is found once through FindClass and reused from java_class_handle on
		/// later accesses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/util/ManifestUtils", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ManifestUtils); }
		}

		protected ManifestUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public ManifestUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java peer is already there, so the constructor does
			// nothing more.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance comes from the subclass's own type; an
			// exact ManifestUtils uses the cached no-argument constructor.
			if (GetType () != typeof (ManifestUtils)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Returns nothing, so the result of the check is whatever the Java method does, including
		/// any exception it raises.
		/// </summary>
		[Register ("checkRequiredPermission", "(Ljava/lang/String;)V", "")]
		public static void CheckRequiredPermission(string p0)
		{
			if (id_checkRequiredPermission_Ljava_lang_String_ == IntPtr.Zero)
				id_checkRequiredPermission_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "checkRequiredPermission", "(Ljava/lang/String;)V");
			// The string becomes a Java local reference before the call and is deleted right
			// after, since no wrapper takes ownership of it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_checkRequiredPermission_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		[Register ("getActivityInfo", "(Ljava/lang/Class;)Landroid/content/pm/ActivityInfo;", "")]
		public static ActivityInfo GetActivityInfo(Java.Lang.Class p0)
		{
			if (id_getActivityInfo_Ljava_lang_Class_ == IntPtr.Zero)
				id_getActivityInfo_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "getActivityInfo", "(Ljava/lang/Class;)Landroid/content/pm/ActivityInfo;");
			// GetObject takes ownership of the returned local reference through TransferLocalRef
			// and yields the managed ActivityInfo wrapper.
			var __ret = Java.Lang.Object.GetObject<Android.Content.PM.ActivityInfo>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getActivityInfo_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Unlike the Class-keyed lookups, this one takes a string, which needs the NewString and
		/// DeleteLocalRef pair. The result is typed as the broader ComponentInfo.
		/// </summary>
		[Register ("getProviderInfo", "(Ljava/lang/String;)Landroid/content/pm/ComponentInfo;", "")]
		public static ComponentInfo GetProviderInfo(string p0)
		{
			if (id_getProviderInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_getProviderInfo_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getProviderInfo", "(Ljava/lang/String;)Landroid/content/pm/ComponentInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			var __ret = Java.Lang.Object.GetObject<Android.Content.PM.ComponentInfo>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getProviderInfo_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Follows the Class-keyed pattern of GetActivityInfo but returns ComponentInfo, so callers
		/// needing a more specific type must convert it.
		/// </summary>
		[Register ("getReceiverInfo", "(Ljava/lang/Class;)Landroid/content/pm/ComponentInfo;", "")]
		public static ComponentInfo GetReceiverInfo(Java.Lang.Class p0)
		{
			if (id_getReceiverInfo_Ljava_lang_Class_ == IntPtr.Zero)
				id_getReceiverInfo_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "getReceiverInfo", "(Ljava/lang/Class;)Landroid/content/pm/ComponentInfo;");
			var __ret = Java.Lang.Object.GetObject<Android.Content.PM.ComponentInfo>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getReceiverInfo_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Same Class-keyed call as GetReceiverInfo with its own cached ID; the Class handle is
		/// passed directly, so there is no local reference to release.
		/// </summary>
		[Register ("getServiceInfo", "(Ljava/lang/Class;)Landroid/content/pm/ComponentInfo;", "")]
		public static ComponentInfo GetServiceInfo(Java.Lang.Class p0)
		{
			if (id_getServiceInfo_Ljava_lang_Class_ == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "getServiceInfo", "(Ljava/lang/Class;)Landroid/content/pm/ComponentInfo;");
			var __ret = Java.Lang.Object.GetObject<Android.Content.PM.ComponentInfo>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getServiceInfo_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
