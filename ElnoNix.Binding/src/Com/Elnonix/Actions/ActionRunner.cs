/*
 * Exposes the Java class com.elnonix.actions.ActionRunner to managed code through six runAction
 * and runActionSync overloads and a static shared accessor. Each instance method works in two
 * directions. The public virtual method calls into Java through a method ID that is looked up on
 * first use. A static n_ method, reached through the delegate its Get...Handler returns, lets Java
 * invoke a managed override. Every call path resolves class_ref, so all members share one class
 * handle; string arguments become Java strings for the duration of a call, and object results are
 * wrapped so the wrapper takes over the returned local reference.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRunner']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionRunner", DoNotGenerateAcw=true)]
	public class ActionRunner : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has filled it. It starts as IntPtr.Zero and
		/// is passed by ref, so the lookup runs only on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the static Shared call go through this property, so no member
		/// needs its own class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/ActionRunner", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Names the Java class that declares these methods. The else branches use it for
		/// nonvirtual calls and for looking up method IDs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance method. If they are equal, the object is a
		/// plain ActionRunner wrapper; any other type means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActionRunner); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. The transfer
		/// argument says whether this wrapper takes over that reference or leaves it with the
		/// caller. No public constructor is declared, so instances come from Shared or from Java.
		/// </summary>
		protected ActionRunner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the two-argument Action overload. It stays null until its handler
		/// first runs and is reused for every later request.
		/// </summary>
		static Delegate cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the matching RunAction, so the
		/// runtime calls it to get the entry point Java uses when a managed subclass overrides
		/// runAction. The generic Action here resolves to System.Action because the binding type
		/// Action in this namespace takes no type arguments.
		/// </summary>
		static Delegate GetRunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_);
			return cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Runs when Java calls runAction on an object whose managed type overrides it. jnienv and
		/// native__this identify the caller and the target; the remaining pointers are the raw Java
		/// arguments.
		/// </summary>
		static void n_RunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the JNI references belong to the calling Java frame,
			// and the wrappers must not delete them.
			global::Com.Elnonix.Actions.ActionRunner __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.Action p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method so that a subclass override receives the call.
			// If the override calls base, the else branch below routes it back to Java's own
			// implementation.
			__this.RunAction (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of runAction(Action, ActionArguments), cached after the first lookup against
		/// class_ref. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_;
		[global::Android.Runtime.Register ("runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)V", "GetRunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Handler")]
		public virtual void RunAction (global::Com.Elnonix.Actions.Action p0, global::Com.Elnonix.Actions.ActionArguments p1)
		{
			// The lookup is lazy: the first call pays for GetMethodID and later calls reuse the
			// ID.
			if (id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)V");
			// A plain wrapper gets an ordinary virtual call, so Java picks the implementation. For
			// a managed subclass, a virtual call would come back into the managed override through
			// the n_ method and recurse. The else branch therefore calls the ActionRunner
			// implementation nonvirtually, and that ID is looked up on each call rather than
			// cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached delegate for the overload that also takes a completion callback. It is filled on
		/// the first handler request.
		/// </summary>
		static Delegate cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_;
#pragma warning disable 0169
		static Delegate GetRunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_Handler ()
		{
			if (cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ == null)
				cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_);
			return cb_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_;
		}

		/// <summary>
		/// Works like the two-argument entry point, with a third handle for the callback object.
		/// </summary>
		static void n_RunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Elnonix.Actions.ActionRunner __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.Action p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback is an interface type, so GetObject returns a managed
			// IActionCompletionCallback view over the Java object.
			global::Com.Elnonix.Actions.IActionCompletionCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.IActionCompletionCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RunAction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument Action overload. The descriptor string must match the
		/// Java signature and the one in the Register attribute, or GetMethodID cannot find the
		/// method.
		/// </summary>
		static IntPtr id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_;
		[global::Android.Runtime.Register ("runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V", "GetRunAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_Handler")]
		public virtual void RunAction (global::Com.Elnonix.Actions.Action p0, global::Com.Elnonix.Actions.ActionArguments p1, global::Com.Elnonix.Actions.IActionCompletionCallback p2)
		{
			if (id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ == IntPtr.Zero)
				id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ = JNIEnv.GetMethodID (class_ref, "runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V");
			// Makes the same virtual-or-nonvirtual choice as the two-argument overload, passing p2
			// as a third JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_runAction_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate cache for the overload that names the action by string instead of passing an
		/// Action object.
		/// </summary>
		static Delegate cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetRunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_);
			return cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Java strings arrive as handles and are copied into a managed string before the managed
		/// method sees them.
		/// </summary>
		static void n_RunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elnonix.Actions.ActionRunner __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string's local reference alone; only its characters
			// are read.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RunAction (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for runAction(String, ActionArguments). Its JNI signature differs from the
		/// Action-object overload, so it needs its own cache.
		/// </summary>
		static IntPtr id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		[global::Android.Runtime.Register ("runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V", "GetRunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public virtual void RunAction (string p0, global::Com.Elnonix.Actions.ActionArguments p1)
		{
			if (id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V");
			// A managed string cannot be passed to JNI directly, so a new Java string is created
			// as a local reference before either branch runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V"), new JValue (native_p0), new JValue (p1));
			// Released only after the Java call returns, because Java reads the string during the
			// call. Deleting it earlier would pass a dead reference; skipping it would leave one
			// extra local reference alive per call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the string-named overload that also takes a completion callback.
		/// </summary>
		static Delegate cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_;
#pragma warning disable 0169
		static Delegate GetRunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_Handler ()
		{
			if (cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ == null)
				cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_);
			return cb_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_;
		}

		/// <summary>
		/// Converts all three handles as the other entry points do: the string is copied, and the
		/// arguments and callback are wrapped without taking ownership.
		/// </summary>
		static void n_RunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Elnonix.Actions.ActionRunner __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.IActionCompletionCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.IActionCompletionCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RunAction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument string overload, kept separate from the two-argument
		/// string ID because the descriptors differ.
		/// </summary>
		static IntPtr id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_;
		[global::Android.Runtime.Register ("runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V", "GetRunAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_Handler")]
		public virtual void RunAction (string p0, global::Com.Elnonix.Actions.ActionArguments p1, global::Com.Elnonix.Actions.IActionCompletionCallback p2)
		{
			if (id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ == IntPtr.Zero)
				id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_ = JNIEnv.GetMethodID (class_ref, "runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V");
			// Created before the branch so that both paths pass the same Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_runAction_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionCompletionCallback_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			// Follows the same cleanup rule as the two-argument string overload: the string is
			// freed only after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for runActionSync with an Action object. It uses a Func rather than an
		/// Action delegate because the Java method returns a value.
		/// </summary>
		static Delegate cb_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetRunActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RunActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_);
			return cb_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Returns a raw handle because JNI expects the result as a Java reference, not as a
		/// managed object.
		/// </summary>
		static IntPtr n_RunActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elnonix.Actions.ActionRunner __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.Action p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RunActionSync (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for runActionSync(Action, ActionArguments), whose descriptor ends in the
		/// ActionResult return type.
		/// </summary>
		static IntPtr id_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_;
		[global::Android.Runtime.Register ("runActionSync", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetRunActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_Handler")]
		public virtual unsafe global::Com.Elnonix.Actions.ActionResult RunActionSync (global::Com.Elnonix.Actions.Action p0, global::Com.Elnonix.Actions.ActionArguments p1)
		{
			if (id_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "runActionSync", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;");
			// Both branches fill __ret. TransferLocalRef gives the returned local reference to the
			// ActionResult wrapper, so nothing is deleted here.
			global::Com.Elnonix.Actions.ActionResult __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (JNIEnv.CallObjectMethod  (Handle, id_runActionSync_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_ActionArguments_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runActionSync", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for runActionSync when the action is named by string.
		/// </summary>
		static Delegate cb_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetRunActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RunActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_);
			return cb_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// String-keyed synchronous entry point: it copies the name, wraps the arguments, and
		/// returns the override's result as a local handle.
		/// </summary>
		static IntPtr n_RunActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elnonix.Actions.ActionRunner __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RunActionSync (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for runActionSync(String, ActionArguments), looked up lazily against class_ref
		/// like the others.
		/// </summary>
		static IntPtr id_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		[global::Android.Runtime.Register ("runActionSync", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetRunActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public virtual unsafe global::Com.Elnonix.Actions.ActionResult RunActionSync (string p0, global::Com.Elnonix.Actions.ActionArguments p1)
		{
			if (id_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "runActionSync", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;");
			// Java string for the name, created before the call and deleted after the result has
			// been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Elnonix.Actions.ActionResult __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (JNIEnv.CallObjectMethod  (Handle, id_runActionSync_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runActionSync", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// The result wrapper owns its own reference, so deleting the argument string here does
			// not affect __ret.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRunner']/method[@name='shared' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shared", "()Lcom/elnonix/actions/ActionRunner;", "")]
		public static unsafe global::Com.Elnonix.Actions.ActionRunner Shared ()
		{
			// Static methods need a static method ID, which is looked up once on class_ref and
			// kept in id_shared.
			if (id_shared == IntPtr.Zero)
				id_shared = JNIEnv.GetStaticMethodID (class_ref, "shared", "()Lcom/elnonix/actions/ActionRunner;");
			// There is no threshold check here: the call goes straight to the Java class, and the
			// wrapper takes over the returned local reference.
			global::Com.Elnonix.Actions.ActionRunner __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRunner> (JNIEnv.CallStaticObjectMethod  (class_ref, id_shared), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the static shared method. It stays IntPtr.Zero until Shared first runs.
		/// </summary>
		static IntPtr id_shared;
	}
}
