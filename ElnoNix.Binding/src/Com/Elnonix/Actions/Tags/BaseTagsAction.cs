/*
 * Wraps the abstract Java class com.elnonix.actions.tags.BaseTagsAction so that managed code can
 * subclass it and override getTags and getPushManager. Java calls into those overrides enter
 * through the static n_ callbacks, whose delegates the runtime gets from the handlers named in the
 * Register attributes. Managed calls go through the virtual members, which choose virtual or
 * nonvirtual JNI dispatch by comparing GetType() with ThresholdType. Tag sets cross the boundary
 * as java.util.Set on the Java side and as ICollection<string> on the managed side, and the three
 * string constants name tag operations.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Elnonix.Actions.Tags {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='BaseTagsAction']"
	[global::Android.Runtime.Register ("com/elnonix/actions/tags/BaseTagsAction", DoNotGenerateAcw=true)]
	public abstract class BaseTagsAction : global::Com.Elnonix.Actions.Action {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='BaseTagsAction']/field[@name='TAG_ADD_OPERATION']"
		[Register ("TAG_ADD_OPERATION")]
		public const string TagAddOperation = (string) "add";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='BaseTagsAction']/field[@name='TAG_KEEP_OPERATION']"
		[Register ("TAG_KEEP_OPERATION")]
		public const string TagKeepOperation = (string) "keep";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='BaseTagsAction']/field[@name='TAG_REMOVE_OPERATION']"
		[Register ("TAG_REMOVE_OPERATION")]
		public const string TagRemoveOperation = (string) "remove";

		/// <summary>
		/// Hides the handle field of the same name in the base Action class, so class_ref resolves
		/// BaseTagsAction itself.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/tags/BaseTagsAction", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls, so a managed subclass that calls its base reaches the
		/// Java implementation in BaseTagsAction.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseTagsAction); }
		}

		/// <summary>
		/// Wraps an existing Java object; subclasses and the runtime use it to attach a managed
		/// peer to a reference, with transfer saying who owns it.
		/// </summary>
		protected BaseTagsAction (IntPtr javaReference, JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='BaseTagsAction']/constructor[@name='BaseTagsAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BaseTagsAction () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed instance of this abstract class is always of a subclass type, so managed
			// construction takes this branch and builds the Java object from the subclass's
			// generated Java type, which lets Java reach its overrides.
			if (GetType () != typeof (BaseTagsAction)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before the Java constructor runs in FinishCreateInstance, so
				// calls back into managed code during construction find this peer.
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
		/// Built once and handed to the runtime through GetGetPushManagerHandler, the handler named
		/// by the Register attribute on the PushManager getter.
		/// </summary>
		static Delegate cb_getPushManager;
		static Delegate GetGetPushManagerHandler ()
		{
			if (cb_getPushManager == null)
				cb_getPushManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushManager);
			return cb_getPushManager;
		}

		/// <summary>
		/// Runs when Java calls getPushManager on a managed subclass; the managed property value is
		/// returned as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetPushManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Tags.BaseTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PushManager);
		}

		static IntPtr id_getPushManager;
		/// <summary>
		/// The Java method getPushManager maps to this property, so its Register attribute sits on
		/// the getter; the Java return type com.elnonix.push.PushManager is wrapped as the
		/// Xamarin.ElnoNix.Push type.
		/// </summary>
		protected virtual global::Xamarin.ElnoNix.Push.PushManager PushManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='BaseTagsAction']/method[@name='getPushManager' and count(parameter)=0]"
			[Register ("getPushManager", "()Lcom/elnonix/push/PushManager;", "GetGetPushManagerHandler")]
			get {
				if (id_getPushManager == IntPtr.Zero)
					id_getPushManager = JNIEnv.GetMethodID (class_ref, "getPushManager", "()Lcom/elnonix/push/PushManager;");
				// Virtual call for the exact type, nonvirtual on ThresholdClass for a subclass, so
				// an override that reads base.PushManager does not call itself again.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.Push.PushManager> (JNIEnv.CallObjectMethod  (Handle, id_getPushManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Xamarin.ElnoNix.Push.PushManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPushManager", "()Lcom/elnonix/push/PushManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTags_Lcom_elnonix_actions_ActionArguments_;
		static IntPtr id_getTags_Lcom_elnonix_actions_ActionArguments_;
		static Delegate GetGetTags_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_getTags_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_getTags_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTags_Lcom_elnonix_actions_ActionArguments_);
			return cb_getTags_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// The Java signature returns java.util.Set, so the managed override's collection is turned
		/// into a Java Set handle by JavaSet&lt;string&gt;.ToLocalJniHandle before it goes back to
		/// Java.
		/// </summary>
		static unsafe IntPtr n_GetTags_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.Tags.BaseTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaSet<string>.ToLocalJniHandle (__this.GetTags (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='BaseTagsAction']/method[@name='getTags' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("getTags", "(Lcom/elnonix/actions/ActionArguments;)Ljava/util/Set;", "GetGetTags_Lcom_elnonix_actions_ActionArguments_Handler")]
		protected virtual unsafe global::System.Collections.Generic.ICollection<string> GetTags (global::Com.Elnonix.Actions.ActionArguments p0)
		{
			if (id_getTags_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_getTags_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "getTags", "(Lcom/elnonix/actions/ActionArguments;)Ljava/util/Set;");
			try {
				// The Java Set result is wrapped as a JavaSet<string> that takes over the local
				// reference, and callers reach it through that wrapper's ICollection<string>
				// interface.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTags_Lcom_elnonix_actions_ActionArguments_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTags", "(Lcom/elnonix/actions/ActionArguments;)Ljava/util/Set;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
