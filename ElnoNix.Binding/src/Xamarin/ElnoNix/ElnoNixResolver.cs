using System;
using Android.Runtime;

namespace Xamarin.ElnoNix {
	/// <summary>
	/// Wraps the abstract Java ElnoNixResolver; instances from Java are wrapped by ElnoNixResolverInvoker.
	/// </summary>
	[Register ("com/elnonix/ElnoNixResolver", DoNotGenerateAcw = true)]
	public abstract class ElnoNixResolver : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/ElnoNixResolver", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ElnoNixResolver); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java handle. Since the class is abstract and the
		/// constructor protected, managed code cannot create a new Java resolver through this type.
		/// </summary>
		protected ElnoNixResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
