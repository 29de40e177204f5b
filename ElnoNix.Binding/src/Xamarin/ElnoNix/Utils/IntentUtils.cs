/*
 * Binds the static scheduleIntent overloads of the Java class com/elnonix/util/IntentUtils,
 * passing a Context, an Intent and numeric arguments through JNI with no managed processing. The
 * class handle and one method ID per overload are cached in static fields after first use. The
 * public constructor still creates a Java instance, even though both bound methods are static.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Xamarin.ElnoNix.Utils
{
	[Register ("com/elnonix/util/IntentUtils", DoNotGenerateAcw = true)]
	public class IntentUtils : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// The two overloads need separate IDs because JNI identifies a method by its name and
		/// signature together. The IJ and J suffixes show whether the extra int parameter is
		/// present.
		/// </summary>
		static IntPtr id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_IJ;
		static IntPtr id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_J;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/util/IntentUtils", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IntentUtils); }
		}

		protected IntentUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public IntentUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java instance exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses are created from their own runtime type's Java class instead of
			// the cached IntentUtils constructor ID.
			if (GetType () != typeof (IntentUtils)) {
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
		/// Each argument is wrapped in a JValue that matches the signature in order: p2 goes as a
		/// Java int (I) and p3 as a Java long (J). Changing either type or the order would break
		/// the lookup or the call.
		/// </summary>
		[Register ("scheduleIntent", "(Landroid/content/Context;Landroid/content/Intent;IJ)V", "")]
		public static void ScheduleIntent (Context p0, Intent p1, int p2, long p3)
		{
			if (id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_IJ == IntPtr.Zero)
				id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_IJ = JNIEnv.GetStaticMethodID (class_ref, "scheduleIntent", "(Landroid/content/Context;Landroid/content/Intent;IJ)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_IJ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Same call without the int parameter, so the long p2 fills the single J slot of this
		/// signature.
		/// </summary>
		[Register ("scheduleIntent", "(Landroid/content/Context;Landroid/content/Intent;J)V", "")]
		public static void ScheduleIntent (Context p0, Intent p1, long p2)
		{
			if (id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_J == IntPtr.Zero)
				id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_J = JNIEnv.GetStaticMethodID (class_ref, "scheduleIntent", "(Landroid/content/Context;Landroid/content/Intent;J)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_scheduleIntent_Landroid_content_Context_Landroid_content_Intent_J, new JValue (p0), new JValue (p1), new JValue (p2));
		}
	}
}
