/*
 * Binds the Java interface ActionCompletionCallback, whose single method onFinish takes an
 * ActionResult. The invoker wraps a Java object that implements it. Its constructor checks the
 * instance's type and keeps a global reference to the object's runtime class, OnFinish calls the
 * Java method through a method id cached on first use, and Dispose releases the global reference.
 * In the other direction, the registered handler delegate lets Java call onFinish on a .NET
 * implementation, converting the raw handles back into managed objects.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Actions {
    /// <java-name>com/elnonix/actions/ActionCompletionCallback</java-name>
    [global::Android.Runtime.Register ("com/elnonix/actions/ActionCompletionCallback", DoNotGenerateAcw=true)]
    public interface IActionCompletionCallback : IJavaObject {
        
        /// <java-name>onFinish</java-name>
        [global::Android.Runtime.Register ("onFinish", "(Lcom/elnonix/actions/ActionResult;)V", "GetOnFinish_Lcom_elnonix_actions_ActionResult_Handler:Com.Elnonix.Actions.IActionCompletionCallbackInvoker, ElnoNix.Binding")]
        void OnFinish (Com.Elnonix.Actions.ActionResult p0);
        
    }

    [global::Android.Runtime.Register ("com/elnonix/actions/ActionCompletionCallback", DoNotGenerateAcw=true)]
    internal class IActionCompletionCallbackInvoker : global::Java.Lang.Object, IActionCompletionCallback {

        /// <summary>
        /// Resolved once when the type is initialized and used only by Validate to test incoming
        /// handles.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/actions/ActionCompletionCallback");
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed object for the handle, applying the given ownership transfer.
        /// </summary>
        public static IActionCompletionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IActionCompletionCallback> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor takes the handle, so a wrong object is rejected
            // with an InvalidCastException naming its actual Java class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.actions.ActionCompletionCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reference is zeroed after deletion, so a second Dispose does not delete it
            // again.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IActionCompletionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Uses the object's concrete class rather than the interface for method lookup. The
            // local reference is promoted to a global one because local references are valid only
            // in the current native frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IActionCompletionCallbackInvoker); }
        }

        static Delegate cb_onFinish_Lcom_elnonix_actions_ActionResult_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate is built on the first request and cached, so every later request returns
        /// the same instance.
        /// </summary>
        static Delegate GetOnFinish_Lcom_elnonix_actions_ActionResult_Handler ()
        {
            if (cb_onFinish_Lcom_elnonix_actions_ActionResult_ == null)
                cb_onFinish_Lcom_elnonix_actions_ActionResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinish_Lcom_elnonix_actions_ActionResult_);
            return cb_onFinish_Lcom_elnonix_actions_ActionResult_;
        }

        /// <summary>
        /// Entry point for Java calls. Neither handle is transferred, because the Java caller still
        /// owns both references.
        /// </summary>
        static void n_OnFinish_Lcom_elnonix_actions_ActionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Elnonix.Actions.IActionCompletionCallback __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.IActionCompletionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Elnonix.Actions.ActionResult p0 = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnFinish (p0);
        }
#pragma warning restore 0169

        IntPtr id_onFinish_Lcom_elnonix_actions_ActionResult_;
        public void OnFinish (Com.Elnonix.Actions.ActionResult p0)
        {
            // The id is cached per instance, not statically, because class_ref is each object's
            // own runtime class and may differ between instances.
            if (id_onFinish_Lcom_elnonix_actions_ActionResult_ == IntPtr.Zero)
                id_onFinish_Lcom_elnonix_actions_ActionResult_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lcom/elnonix/actions/ActionResult;)V");
            JNIEnv.CallVoidMethod (Handle, id_onFinish_Lcom_elnonix_actions_ActionResult_, new JValue (p0));
        }
    }
}
