/*
 * Binds the Java classes com.elnonix.actions.Action, its nested ActivityResult and ActionActivity
 * to managed wrappers that call Java over JNI. Each wrapper looks up its Java class once and
 * caches each method ID in a static field on first use. Managed calls are forwarded to Java, and
 * managed strings become JNI local references that are deleted once the call finishes. For the
 * overridable Action members, Java calls back into managed code through cached delegates that are
 * named in each Register attribute. These delegates find the managed peer and invoke its virtual
 * member, so a managed subclass can implement Perform and hook OnStart, OnFinish and
 * AcceptsArguments. ActionInvoker gives the abstract Action a concrete Perform that simply calls
 * the Java method.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;
using Android.OS;
using Java.Interop;


namespace Com.Elnonix.Actions {
	/// <summary>
	/// Maps this type to the Java class name. DoNotGenerateAcw marks the Java class as already
	/// existing, so no Java wrapper class is produced for Action itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/Action", DoNotGenerateAcw=true)]
	public abstract class Action : global::Java.Lang.Object {
		/// <summary>
		/// Class handle filled in by FindClass the first time class_ref is read. It is shared by
		/// every Action wrapper and by ActionInvoker.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass only searches while java_class_handle is still zero; because the field is
		/// passed by ref, later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/Action", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides how the virtual wrappers call Java. When the
		/// runtime type equals ThresholdType the call is virtual; otherwise the call is made
		/// non-virtually against this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Action); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that JNI reference or leaves it with the caller.
		/// </summary>
		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Action () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for example when Java created
			// the object and the runtime is now building its managed side. In that case no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the runtime type, so Java
			// gets the class that matches the subclass and can call its overrides. SetHandle must
			// run before FinishCreateInstance, which reads Handle.
			if (GetType () != typeof (Action)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once and then reused for every later
			// instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the callback delegate once it has been created, so the native wrapper is built
		/// only one time.
		/// </summary>
		static Delegate cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
		static IntPtr id_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;

		/// <summary>
		/// This method is named in the third argument of the Register attribute on
		/// AcceptsArguments. Renaming it cuts the link from Java to a managed override.
		/// </summary>
		static Delegate GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_);
			return cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Runs when Java calls acceptsArguments on an object that has a managed peer. Both
		/// incoming references stay owned by Java (DoNotTransfer), and the managed result goes back
		/// as the JNI boolean.
		/// </summary>
		private static bool n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Action __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AcceptsArguments (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler")]
		public virtual unsafe bool AcceptsArguments (Com.Elnonix.Actions.ActionArguments p0)
		{
			if (id_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z");
			try {
				// For the exact type, the call is virtual so the Java object's own implementation
				// runs. For a subclass, Action's Java method is called non-virtually, so an
				// override that calls base is not routed back to itself through Java in an endless
				// loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_acceptsArguments_Lcom_elnonix_actions_ActionArguments_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
		static IntPtr id_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;

		static Delegate GetOnFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler ()
		{
			if (cb_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == null)
				cb_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_);
			return cb_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
		}

		/// <summary>
		/// Turns the Java string into a managed string and both Java objects into their wrappers,
		/// then dispatches to the virtual OnFinish. Any managed override runs here.
		/// </summary>
		private static void n_OnFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Action __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionResult p2 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (p0, p1, p2);
		}

		[global::Android.Runtime.Register ("onFinish", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V", "GetOnFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler")]
		public virtual unsafe void OnFinish (string p0, Com.Elnonix.Actions.ActionArguments p1, Com.Elnonix.Actions.ActionResult p2)
		{
			if (id_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == IntPtr.Zero)
				id_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V");
			// The Java copy of p0 is a new local reference owned by this method. The finally block
			// deletes it whether the call returns or throws, so repeated calls do not fill the
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFinish_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFinish", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		static IntPtr id_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;

		static Delegate GetOnStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_);
			return cb_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Callback for Java onStart. It converts the arguments the same way as the OnFinish
		/// callback and calls the virtual OnStart.
		/// </summary>
		private static void n_OnStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Action __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0, p1);
		}

		[global::Android.Runtime.Register ("onStart", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V", "GetOnStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public virtual unsafe void OnStart (string p0, Com.Elnonix.Actions.ActionArguments p1)
		{
			if (id_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V");
			// Local reference for the name string, freed in the finally block below on both
			// success and failure.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStart_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStart", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		static IntPtr id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;

		static Delegate GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Java reaches a managed Perform implementation through this callback. ToLocalJniHandle
		/// hands the managed result back to Java as a local JNI reference.
		/// </summary>
		private static IntPtr n_Perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Action __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Perform (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Every concrete managed subclass must implement Perform. Java reaches it through the
		/// handler named in this attribute.
		/// </summary>
		[global::Android.Runtime.Register ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public abstract global::Com.Elnonix.Actions.ActionResult Perform (string p0, Com.Elnonix.Actions.ActionArguments p1);

		/// <summary>
		/// The attribute names no handler and the method is not virtual, so this is only a call
		/// from managed code into Java, always dispatched virtually.
		/// </summary>
		static IntPtr id_startActivityForResult_Landroid_content_Intent_;
		[global::Android.Runtime.Register ("startActivityForResult", "(Landroid/content/Intent;)Lcom/elnonix/actions/Action$ActivityResult;", "")]
		public unsafe global::Com.Elnonix.Actions.Action.ActivityResult StartActivityForResult (global::Android.Content.Intent p0)
		{
			if (id_startActivityForResult_Landroid_content_Intent_ == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;)Lcom/elnonix/actions/Action$ActivityResult;");
			try {
				// TransferLocalRef gives the local reference returned by Java to the new wrapper,
				// which then owns it.
				global::Com.Elnonix.Actions.Action.ActivityResult __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Action.ActivityResult> (JNIEnv.CallObjectMethod  (Handle, id_startActivityForResult_Landroid_content_Intent_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Wrapper for the nested Java class returned by StartActivityForResult. It exposes the
		/// result Intent and the int result code.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/actions/Action$ActivityResult", DoNotGenerateAcw=true)]
		public class ActivityResult : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elnonix/actions/Action$ActivityResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ActivityResult); }
			}

			protected ActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public ActivityResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same three-way construction as Action: an existing peer, a managed subclass
				// created from its runtime type, or the Java class itself.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (ActivityResult)) {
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

			/// <summary>
			/// Lazily created delegate behind GetGetIntentHandler, which the getIntent Register
			/// attribute names as the route for Java calls into a managed override of Intent.
			/// </summary>
			static Delegate cb_getIntent;
			#pragma warning disable 0169
			static Delegate GetGetIntentHandler ()
			{
				if (cb_getIntent == null)
					cb_getIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntent);
				return cb_getIntent;
			}

			/// <summary>
			/// Resolves the managed peer without taking ownership of its reference, and returns its
			/// Intent to Java as a local JNI handle.
			/// </summary>
			private static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Elnonix.Actions.Action.ActivityResult __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Action.ActivityResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( __this.Intent);
			}
			#pragma warning restore 0169

			static IntPtr id_getIntent;
			public virtual unsafe global::Android.Content.Intent Intent {
				[global::Android.Runtime.Register ("getIntent", "()Landroid/content/Intent;", "GetGetIntentHandler")]
				get {
					if (id_getIntent == IntPtr.Zero)
						id_getIntent = JNIEnv.GetMethodID (class_ref, "getIntent", "()Landroid/content/Intent;");
					try {
						// Same dispatch rule as in Action: virtual for the exact type, non-virtual
						// on the Java class for subclasses so a base call does not loop back.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getIntent), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntent", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate cb_getResultCode;
			#pragma warning disable 0169
			static Delegate GetGetResultCodeHandler ()
			{
				if (cb_getResultCode == null)
					cb_getResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultCode);
				return cb_getResultCode;
			}

			/// <summary>
			/// Returns the managed ResultCode to Java as a plain int, so no reference handling is
			/// needed.
			/// </summary>
			private static int n_GetResultCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Elnonix.Actions.Action.ActivityResult __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Action.ActivityResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ResultCode;
			}
			#pragma warning restore 0169

			static IntPtr id_getResultCode;
			public virtual unsafe int ResultCode {
				[global::Android.Runtime.Register ("getResultCode", "()I", "GetGetResultCodeHandler")]
				get {
					if (id_getResultCode == IntPtr.Zero)
						id_getResultCode = JNIEnv.GetMethodID (class_ref, "getResultCode", "()I");
					try {
						// An int comes back directly from JNI, so unlike Intent no wrapper or
						// reference transfer is involved.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getResultCode);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultCode", "()I"));
					} finally {
					}
				}
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name as Action, so a Java Action object can get a
	/// concrete managed wrapper even though Action is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/Action", DoNotGenerateAcw=true)]
	internal class ActionInvoker : Action {

		/// <summary>
		/// Returning ActionInvoker makes GetType() match ThresholdType for invoker instances. The
		/// inherited wrappers therefore call Java virtually and reach the concrete Java
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActionInvoker); }
		}

		/// <summary>
		/// Only wraps an existing Java reference; there is no constructor here that creates a new
		/// Java object.
		/// </summary>
		public ActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate static from Action's field of the same name. Its ID is still looked up on
		/// Action.class_ref, because perform is declared there.
		/// </summary>
		static IntPtr id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		[global::Android.Runtime.Register ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::Com.Elnonix.Actions.ActionResult Perform (string p0, global::Com.Elnonix.Actions.ActionArguments p1)
		{
			if (id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (Action.class_ref, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Calls Java perform virtually so the concrete Java class's implementation runs.
				// The returned local reference becomes owned by the ActionResult wrapper.
				global::Com.Elnonix.Actions.ActionResult __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (JNIEnv.CallObjectMethod  (Handle, id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the local reference for p0 even if the call fails or the result conversion
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace Com.Elnonix.Actions {
	/// <summary>
	/// Wrapper for the Java ActionActivity, which extends Activity. Its string constants name the
	/// intent extras that the activity exchanges.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionActivity", DoNotGenerateAcw=true)]
	public class ActionActivity : global::Android.App.Activity {

		/// <summary>
		/// Key for an intent extra. The two RESULT keys share a longer prefix than
		/// START_ACTIVITY_INTENT_EXTRA, so code building keys must use these constants rather than
		/// a common prefix.
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_INTENT_EXTRA")]
		public const string ResultIntentExtra = (string) "com.elnonix.actions.actionactivity.RESULT_INTENT_EXTRA";

		[global::Android.Runtime.Register ("RESULT_RECEIVER_EXTRA")]
		public const string ResultReceiverExtra = (string) "com.elnonix.actions.actionactivity.RESULT_RECEIVER_EXTRA";

		[global::Android.Runtime.Register ("START_ACTIVITY_INTENT_EXTRA")]
		public const string StartActivityIntentExtra = (string) "com.elnonix.actions.START_ACTIVITY_INTENT_EXTRA";

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Same cached class lookup as in Action, stored in this class's own java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/ActionActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionActivity); }
		}

		protected ActionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ActionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction rules as Action: an existing peer, a subclass created from its
			// runtime type, or the Java class itself.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ActionActivity)) {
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

		static IntPtr id_onCreate_Landroid_os_Bundle_;

		/// <summary>
		/// The empty third Register argument means no managed handler is wired for Java to call.
		/// This method only forwards to the Java object's onCreate, always through a virtual call.
		/// </summary>
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		public unsafe void OnCreate (global::Android.OS.Bundle p0)
		{
			if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_os_Bundle_, new JValue (p0));
			} finally {
			}
		}

	}
}
