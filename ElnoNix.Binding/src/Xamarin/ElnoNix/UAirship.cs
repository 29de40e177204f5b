using System;
using Android.Runtime;

namespace Xamarin.ElnoNix {
	/// <summary>
	/// Wraps the Java UAirship, whose TakeOff starts the SDK for the application.
	/// </summary>
	[Register ("com/elnonix/UAirship", DoNotGenerateAcw = true)]
	public sealed class UAirship : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/UAirship", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (UAirship); }
		}

		/// <summary>
		/// Internal, so managed code cannot create a UAirship directly.
		/// </summary>
		internal UAirship (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_takeOff_Landroid_app_Application_;
		[Register ("takeOff", "(Landroid/app/Application;)V", "")]
		public static void TakeOff (Android.App.Application p0)
		{
			if (id_takeOff_Landroid_app_Application_ == IntPtr.Zero)
				id_takeOff_Landroid_app_Application_ = JNIEnv.GetStaticMethodID (class_ref, "takeOff", "(Landroid/app/Application;)V");
			// This is a static call on the class, so no UAirship instance is needed before
			// TakeOff; p0 is passed as the Java Application.
			JNIEnv.CallStaticVoidMethod (class_ref, id_takeOff_Landroid_app_Application_, new JValue (p0));
		}
	}
}
