/*
 * Exposes the Java class com/elnonix/actions/OpenExternalUrlAction to .NET as a subclass of
 * Action. It overrides Perform, which takes a string and an ActionArguments and returns an
 * ActionResult. Calls from .NET reach Java through Perform. Java calls to perform on a .NET
 * subclass arrive through the registered handler delegate and n_Perform, which convert the
 * arguments and dispatch to the managed override. The class handle, constructor id and perform
 * method id are static fields filled on first use.
 */
using System;
using Android.Runtime;
using Java.Lang;


namespace Com.Elnonix.Actions {
    /// <java-name>com/elnonix/actions/OpenExternalUrlAction</java-name>
    [global::Android.Runtime.Register ("com/elnonix/actions/OpenExternalUrlAction", DoNotGenerateAcw=true)]
    public class OpenExternalUrlAction : Com.Elnonix.Actions.Action {
        
        
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // FindClass stores the resolved class in java_class_handle through the ref
                // argument, so lookup happens once.
                return JNIEnv.FindClass ("com/elnonix/actions/OpenExternalUrlAction", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// Perform compares ThresholdType with GetType() to choose between a virtual and a
        /// nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (OpenExternalUrlAction); }
        }
        
        /// <summary>
        /// Wraps an existing Java object instead of creating one; the transfer argument decides who
        /// owns the reference.
        /// </summary>
        protected OpenExternalUrlAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe OpenExternalUrlAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means a Java instance is already attached, so construction stops
            // here.
            if (Handle != IntPtr.Zero)
                return;
            // For a managed subclass, the instance is created from the subclass's own Java type,
            // not through this class's cached constructor id.
            if (GetType () != typeof (OpenExternalUrlAction)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            // The constructor id is looked up once and shared by later constructions of this exact
            // type.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
        
        static Delegate cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the native-callable delegate on first request and returns the cached one
        /// afterwards.
        /// </summary>
        static Delegate GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler ()
        {
            if (cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == null)
                cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_);
            return cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
        }
        
        /// <summary>
        /// The Java string is copied into a managed string, and the result is returned to Java as a
        /// new local reference. No incoming reference is taken over.
        /// </summary>
        static IntPtr n_Perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Elnonix.Actions.OpenExternalUrlAction __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.OpenExternalUrlAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
            Com.Elnonix.Actions.ActionResult __ret = __this.Perform (p0, p1);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169
        
        static IntPtr id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
        [global::Android.Runtime.Register ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
        public override unsafe Com.Elnonix.Actions.ActionResult Perform (string p0, Com.Elnonix.Actions.ActionArguments p1)
        {
            // Cached statically, since for this id the lookup is always made against this class.
            if (id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
                id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;");
            // The Java string is a local reference that this method owns and frees once the call
            // returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            Com.Elnonix.Actions.ActionResult __ret;
            // Example: a DeepLinkAction has GetType() equal to its ThresholdType, so it gets a
            // virtual call. A managed subclass X has GetType() X but ThresholdType
            // OpenExternalUrlAction. It instead takes the nonvirtual branch, which runs this
            // class's Java perform rather than dispatching back to X's override, and its method id
            // is looked up on every call.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (JNIEnv.CallObjectMethod (Handle, id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
            // The result's local reference was already handed to GetObject with TransferLocalRef,
            // so only the string needs freeing here.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }
        
        /// <summary>
        /// Both constants are registered under Java field names. DeepLinkAction declares new
        /// constants with its own values, so the value read depends on which class is named.
        /// </summary>
        [global::Android.Runtime.Register ("DEFAULT_REGISTRY_NAME")]
        public const string DefaultRegistryName = (string) "open_external_url_action";
        
        [global::Android.Runtime.Register ("DEFAULT_REGISTRY_SHORT_NAME")]
        public const string DefaultRegistryShortName = (string) "^u";
    }
}
