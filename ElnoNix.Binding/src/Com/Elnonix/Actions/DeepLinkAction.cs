/*
 * Exposes the Java class com/elnonix/actions/DeepLinkAction to .NET as a subclass of
 * OpenExternalUrlAction. It inherits Perform unchanged and adds only its own class lookup, a
 * construction path and two string constants that hide the base ones. The class handle and
 * constructor id are looked up on first use and kept in static fields.
 */
using System;
using Android.Runtime;
using Java.Lang;


namespace Com.Elnonix.Actions {
    /// <java-name>com/elnonix/actions/DeepLinkAction</java-name>
    [global::Android.Runtime.Register ("com/elnonix/actions/DeepLinkAction", DoNotGenerateAcw=true)]
    public class DeepLinkAction : Com.Elnonix.Actions.OpenExternalUrlAction {
        
        
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // FindClass with a ref argument stores the resolved class in java_class_handle, so
                // later reads reuse it.
                return JNIEnv.FindClass ("com/elnonix/actions/DeepLinkAction", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// The inherited Perform compares ThresholdType with GetType(). For a plain DeepLinkAction
        /// they match, so it makes a normal virtual call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (DeepLinkAction); }
        }
        
        protected DeepLinkAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        
        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DeepLinkAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if a handle was already assigned during base construction, so no
            // second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;
            // A managed subclass must get a Java instance of its own type, found from GetType().
            // The cached id_ctor below belongs to this class only.
            if (GetType () != typeof (DeepLinkAction)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
        
        [global::Android.Runtime.Register ("DEFAULT_REGISTRY_NAME")]
        public new const string DefaultRegistryName = (string) "deep_link_action";
        
        [global::Android.Runtime.Register ("DEFAULT_REGISTRY_SHORT_NAME")]
        public new const string DefaultRegistryShortName = (string) "^d";
    }
}
