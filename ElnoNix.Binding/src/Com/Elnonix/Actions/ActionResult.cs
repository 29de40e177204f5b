/*
 * Binds the Java ActionResult class, which carries a value, an exception and a Status, so that
 * managed code can create, read and subclass it. Instances come from three static factories, which
 * call Java's static methods and wrap the result, or from the protected constructor for
 * subclasses. GetStatus and the Exception and Value properties choose a virtual or non-virtual JNI
 * call by comparing the runtime type with ThresholdType. When Java calls those getters on an
 * object backed by a managed subclass, the n_ callbacks supplied by the handler methods route the
 * call to the managed override.
 */
using System;

using Android.Runtime;

namespace Com.Elnonix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionResult']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionResult", DoNotGenerateAcw=true)]
	public partial class ActionResult : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class handle. class_ref fills it on first use, and every ID lookup
		/// and static call below goes through class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/ActionResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionResult); }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does with what the factories return; it
		/// is protected so that subclasses can be wrapped the same way.
		/// </summary>
		protected ActionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached so that each handler method creates its delegate at most once.
		/// </summary>
		static Delegate cb_getException;
		static Delegate cb_getValue;
		static Delegate cb_getStatus;

		static IntPtr id_ctor_Ljava_lang_Object_Ljava_lang_Exception_Lcom_elnonix_actions_ActionResult_Status_;
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Exception;Lcom/elnonix/actions/ActionResult$Status;)V", "")]
		protected unsafe ActionResult (Java.Lang.Object p0, Java.Lang.Exception p1, Com.Elnonix.Actions.ActionResult.Status p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and this managed peer is
			// being attached to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be of the subclass's own Java type. Its
			// class is therefore found from GetType() and constructed with the same three-argument
			// signature.
			if (GetType () != typeof (ActionResult)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;Ljava/lang/Exception;Lcom/elnonix/actions/ActionResult$Status;)V", new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;Ljava/lang/Exception;Lcom/elnonix/actions/ActionResult$Status;)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			// The constructor ID is looked up once and cached. The same pattern is used for every
			// id_ field below.
			if (id_ctor_Ljava_lang_Object_Ljava_lang_Exception_Lcom_elnonix_actions_ActionResult_Status_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Object_Ljava_lang_Exception_Lcom_elnonix_actions_ActionResult_Status_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;Ljava/lang/Exception;Lcom/elnonix/actions/ActionResult$Status;)V");
			// StartCreateInstance allocates the object, and SetHandle binds it to this peer before
			// FinishCreateInstance runs the Java constructor. Any callback made during
			// construction can then find the managed object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_Ljava_lang_Exception_Lcom_elnonix_actions_ActionResult_Status_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_Ljava_lang_Exception_Lcom_elnonix_actions_ActionResult_Status_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_getException;
		/// <summary>
		/// Called from Java when getException runs on an object backed by a managed subclass.
		/// DoNotTransfer is used because the JNI caller still owns native__this.
		/// </summary>
		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			Com.Elnonix.Actions.ActionResult __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed, possibly overridden, Exception and returns it to the Java caller
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Exception);
		}

		/// <summary>
		/// Named in the Register attribute on Exception's getter. It builds the JNI-callable
		/// delegate around n_GetException on the first call and returns the cached one after that.
		/// </summary>
		static Delegate GetGetExceptionHandler ()
		{
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetException);
			return cb_getException;
		}

		static IntPtr id_getValue;
		/// <summary>
		/// Same callback pattern for getValue, returning the managed Value.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			Com.Elnonix.Actions.ActionResult __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}

		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr id_getStatus;
		/// <summary>
		/// Same callback pattern for getStatus, calling the managed GetStatus so that a subclass
		/// override is what Java receives.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			Com.Elnonix.Actions.ActionResult __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStatus ());
		}

		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionResult']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Lcom/elnonix/actions/ActionResult$Status;", "GetGetStatusHandler")]
		public virtual unsafe Com.Elnonix.Actions.ActionResult.Status GetStatus ()
		{
			if (id_getStatus == IntPtr.Zero)
				id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/elnonix/actions/ActionResult$Status;");

			// Same virtual versus non-virtual choice as the Exception property. The non-virtual
			// path resolves the method ID again on each call instead of using id_getStatus.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult.Status> (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult.Status> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Lcom/elnonix/actions/ActionResult$Status;")), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_newEmptyResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionResult']/method[@name='newEmptyResult' and count(parameter)=0]"
		[Register ("newEmptyResult", "()Lcom/elnonix/actions/ActionResult;", "")]
		public static unsafe Com.Elnonix.Actions.ActionResult NewEmptyResult ()
		{
			if (id_newEmptyResult == IntPtr.Zero)
				id_newEmptyResult = JNIEnv.GetStaticMethodID (class_ref, "newEmptyResult", "()Lcom/elnonix/actions/ActionResult;");
			try {
				// Calls Java's static factory with no arguments and passes ownership of the
				// returned local reference to the managed wrapper.
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newEmptyResult), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newErrorResult_Ljava_lang_Exception_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionResult']/method[@name='newErrorResult' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("newErrorResult", "(Ljava/lang/Exception;)Lcom/elnonix/actions/ActionResult;", "")]
		public static unsafe Com.Elnonix.Actions.ActionResult NewErrorResult (Java.Lang.Exception p0)
		{
			if (id_newErrorResult_Ljava_lang_Exception_ == IntPtr.Zero)
				id_newErrorResult_Ljava_lang_Exception_ = JNIEnv.GetStaticMethodID (class_ref, "newErrorResult", "(Ljava/lang/Exception;)Lcom/elnonix/actions/ActionResult;");
			try {
				// p0 is passed to Java as the single JNI argument, and the returned ActionResult
				// is wrapped the same way as in NewEmptyResult.
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newErrorResult_Ljava_lang_Exception_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newResult_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionResult']/method[@name='newResult' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("newResult", "(Ljava/lang/Object;)Lcom/elnonix/actions/ActionResult;", "")]
		public static unsafe Com.Elnonix.Actions.ActionResult NewResult (Java.Lang.Object p0)
		{
			if (id_newResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_newResult_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "newResult", "(Ljava/lang/Object;)Lcom/elnonix/actions/ActionResult;");
			try {
				// Accepts any Java.Lang.Object as the result value and wraps the returned
				// ActionResult in the same way.
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newResult_Ljava_lang_Object_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
