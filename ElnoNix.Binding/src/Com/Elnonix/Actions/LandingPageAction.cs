/*
 * Wraps the Java class com.elnonix.actions.LandingPageAction so that managed code can create it,
 * call its perform, parseUri and shouldCacheOnReceive methods through JNI, and override them in a
 * subclass. A call from managed code resolves a JNI method ID once, caches it in a static field
 * and invokes the Java method on Handle. A call from Java into a managed subclass arrives at a
 * static n_ callback, whose delegate the runtime gets from the handler named in the Register
 * attribute. Both paths meet in the virtual managed methods, where comparing GetType() with
 * ThresholdType picks virtual or nonvirtual Java dispatch.
 */
using System;

using Android.Runtime;

namespace Com.Elnonix.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']"
	[global::Android.Runtime.Register ("com/elnonix/actions/LandingPageAction", DoNotGenerateAcw=true)]
	public class LandingPageAction : global::Com.Elnonix.Actions.Action {
		/// <summary>
		/// Java class handle for com/elnonix/actions/LandingPageAction, filled on first use by
		/// JNIEnv.FindClass and reused after that; it is "new" so it hides the field of the same
		/// name in the base Action class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in this class goes through this property, so the Java class is resolved
		/// by the first call that needs it rather than when the type loads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/LandingPageAction", ref java_class_handle);
			}
		}

		/// <summary>
		/// Serves as the class for nonvirtual calls made for a managed subclass, so those calls run
		/// this Java class's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper method: equal means a plain LandingPageAction
		/// that can be called virtually; anything else is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LandingPageAction); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the new wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected LandingPageAction (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the Java no-argument constructor, looked up only on the path that builds an
		/// exact LandingPageAction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/constructor[@name='LandingPageAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LandingPageAction () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and only the managed peer is being attached, so a second Java instance
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass type, so it is
			// an instance of the subclass's generated Java counterpart and Java can reach the
			// managed overrides; a plain LandingPageAction here would hide them from Java.
			if (GetType () != typeof (LandingPageAction)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and SetHandle takes over its local
				// reference before FinishCreateInstance runs the Java constructor, so the managed
				// peer is already linked while that constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Exact type: allocate through class_ref with the cached constructor ID, set the
			// handle, then run the constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The delegate is built once and reused; the runtime obtains it through the handler named
		/// in ParseUri's Register attribute when it binds the Java native method of a subclass.
		/// </summary>
		static Delegate cb_parseUri_Lcom_elnonix_actions_ActionArguments_;
		static IntPtr id_parseUri_Lcom_elnonix_actions_ActionArguments_;
		static Delegate GetParseUri_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_parseUri_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_parseUri_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseUri_Lcom_elnonix_actions_ActionArguments_);
			return cb_parseUri_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Entry point when Java calls parseUri on an object whose managed class overrides
		/// ParseUri. Both incoming handles stay owned by the Java caller, so they are wrapped with
		/// DoNotTransfer, and the Uri result goes back as a new local reference that Java then
		/// owns.
		/// </summary>
		static unsafe IntPtr n_ParseUri_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseUri (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/method[@name='parseUri' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("parseUri", "(Lcom/elnonix/actions/ActionArguments;)Landroid/net/Uri;", "GetParseUri_Lcom_elnonix_actions_ActionArguments_Handler")]
		protected virtual unsafe global::Android.Net.Uri ParseUri (global::Com.Elnonix.Actions.ActionArguments p0)
		{
			// The cached ID serves only the virtual call; the nonvirtual branch looks the method
			// up on ThresholdClass at each call.
			if (id_parseUri_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_parseUri_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "parseUri", "(Lcom/elnonix/actions/ActionArguments;)Landroid/net/Uri;");
			try {
				// Virtual dispatch is used only for the exact type. For a managed subclass a
				// virtual call would land on the subclass override again and recurse, so the Java
				// implementation is called nonvirtually. Either way, the returned local reference
				// is handed to the Uri wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_parseUri_Lcom_elnonix_actions_ActionArguments_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseUri", "(Lcom/elnonix/actions/ActionArguments;)Landroid/net/Uri;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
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
		/// Same bridging as for parseUri, except that the Java string argument is read into a
		/// managed string without taking over its reference.
		/// </summary>
		static unsafe IntPtr n_Perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Perform (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/method[@name='perform' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::Com.Elnonix.Actions.ActionResult Perform (string p0, global::Com.Elnonix.Actions.ActionArguments p1)
		{
			if (id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;");
			// Java needs its own string object for p0. The local reference is made before the try,
			// so the finally block below can free it however the call ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Elnonix.Actions.ActionResult __ret;
			try {
				// Same dispatch rule as ParseUri: virtual for the exact type, nonvirtual on
				// ThresholdClass for a managed subclass, with the ActionResult wrapper taking over
				// the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (JNIEnv.CallObjectMethod  (Handle, id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string made above is freed here, also when the call throws. Local
				// references are limited, so leaving them live in repeated calls can use up the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_;
		static IntPtr id_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_;
		static Delegate GetShouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_);
			return cb_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// The override's bool goes straight back to Java; a primitive result needs no handle
		/// conversion or release.
		/// </summary>
		static unsafe bool n_ShouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldCacheOnReceive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/method[@name='shouldCacheOnReceive' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("shouldCacheOnReceive", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetShouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_Handler")]
		protected virtual unsafe bool ShouldCacheOnReceive (global::Com.Elnonix.Actions.ActionArguments p0)
		{
			if (id_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "shouldCacheOnReceive", "(Lcom/elnonix/actions/ActionArguments;)Z");
			// Same virtual or nonvirtual choice as the other wrappers, using the boolean JNI calls
			// because the Java signature returns Z.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldCacheOnReceive_Lcom_elnonix_actions_ActionArguments_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldCacheOnReceive", "(Lcom/elnonix/actions/ActionArguments;)Z"), new JValue (p0));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/field[@name='CACHE_ON_RECEIVE_KEY']"
		[Register ("CACHE_ON_RECEIVE_KEY")]
		public const string CacheOnReceiveKey = (string) "cache_on_receive";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = (string) "landing_page_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = (string) "^p";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/field[@name='SHOW_LANDING_PAGE_INTENT_ACTION']"
		[Register ("SHOW_LANDING_PAGE_INTENT_ACTION")]
		public const string ShowLandingPageIntentAction = (string) "com.elnonix.actions.SHOW_LANDING_PAGE_INTENT_ACTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/field[@name='URL_KEY']"
		[Register ("URL_KEY")]
		public const string UrlKey = (string) "url";

	}
}
