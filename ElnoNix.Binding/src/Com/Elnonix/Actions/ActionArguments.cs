/*
 * Wraps three Java classes so managed code can call them through JNI: an object pairing a
 * situation with a value, a registry of actions, and the registry's entries. Each member follows
 * one path. It looks up the Java class once through FindClass and looks up the method ID on first
 * use, keeping it in a static field. It then converts managed arguments to JNI values and calls
 * the Java method on the wrapped Handle. Finally it turns the returned local reference into a
 * managed wrapper that takes ownership of it. ActionArguments can be subclassed in managed code,
 * so its getters also supply callback delegates for Java and choose between virtual and
 * non-virtual calls, while the two sealed classes call straight through.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Elnonix.Actions {
	/// <summary>
	/// Pairs a Situation with an arbitrary Java object, both passed to the Java constructor and
	/// read back through the Situation and Value getters.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/actions/ActionArguments", DoNotGenerateAcw=true)]
	public class ActionArguments : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference, filled by the first FindClass call in class_ref and reused
		/// afterwards; new hides the base class member of the same name so this wrapper resolves
		/// its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/ActionArguments", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the getters detect a managed subclass: when
		/// GetType() differs from ThresholdType they call the Java implementation of this exact
		/// class non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionArguments); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether the wrapper takes over that reference.
		/// </summary>
		protected ActionArguments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_elnonix_actions_Situation_Ljava_lang_Object_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/elnonix/actions/Situation;Ljava/lang/Object;)V", "")]
		public unsafe ActionArguments (global::Com.Elnonix.Actions.Situation p0, global::Java.Lang.Object p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, and building another would
			// leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the runtime type's own
			// registered Java class rather than from com/elnonix/actions/ActionArguments, so Java
			// sees the subclass; the cached constructor ID is not used on this path.
			if (GetType () != typeof (ActionArguments)) {
				// StartCreateInstance allocates the Java object and returns a local reference that
				// SetHandle takes over; FinishCreateInstance then runs the constructor with the
				// same two arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/elnonix/actions/Situation;Ljava/lang/Object;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/elnonix/actions/Situation;Ljava/lang/Object;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Exact ActionArguments: the constructor ID is looked up once and cached, then the
			// same start-and-finish sequence runs against class_ref.
			if (id_ctor_Lcom_elnonix_actions_Situation_Ljava_lang_Object_ == IntPtr.Zero)
				id_ctor_Lcom_elnonix_actions_Situation_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/elnonix/actions/Situation;Ljava/lang/Object;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_elnonix_actions_Situation_Ljava_lang_Object_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_elnonix_actions_Situation_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_getSituation;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate Java invokes for getSituation on a managed subclass; it is created
		/// on first request and kept in cb_getSituation, so the same instance is handed out on
		/// every later call.
		/// </summary>
		static Delegate GetGetSituationHandler ()
		{
			if (cb_getSituation == null)
				cb_getSituation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSituation);
			return cb_getSituation;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for native__this without taking
		/// ownership of that reference, reads Situation through normal virtual dispatch so a
		/// subclass override runs, and returns a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetSituation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Actions.ActionArguments __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Situation);
		}
#pragma warning restore 0169

		static IntPtr id_getSituation;
		public virtual unsafe global::Com.Elnonix.Actions.Situation Situation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionArguments']/method[@name='getSituation' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getSituation", "()Lcom/elnonix/actions/Situation;", "GetGetSituationHandler")]
			get {
				if (id_getSituation == IntPtr.Zero)
					id_getSituation = JNIEnv.GetMethodID (class_ref, "getSituation", "()Lcom/elnonix/actions/Situation;");
				// For exactly ActionArguments a virtual Java call is enough. For a subclass, a
				// virtual call could land back in the managed override (for example one calling
				// base.Situation) and recurse, so getSituation of ThresholdClass is called
				// non-virtually, with its method ID looked up on each call rather than taken from
				// id_getSituation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Situation> (JNIEnv.CallObjectMethod (Handle, id_getSituation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Situation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSituation", "()Lcom/elnonix/actions/Situation;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as GetGetSituationHandler, here bound to n_GetValue for
		/// getValue.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Mirrors n_GetSituation: resolves the wrapper without ownership, reads Value virtually
		/// and hands Java a new local reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Actions.ActionArguments __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionArguments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		static IntPtr id_getValue;
		public virtual unsafe global::Java.Lang.Object Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionArguments']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				// Same dispatch choice as Situation: virtual for exact ActionArguments,
				// non-virtual on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']"
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/actions/ActionRegistry", DoNotGenerateAcw=true)]
	public sealed class ActionRegistry : global::Java.Lang.Object {


		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/ActionRegistry", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionRegistry); }
		}

		/// <summary>
		/// The only constructor is internal and wraps an existing reference, so managed callers
		/// obtain a registry from Shared or from a returned handle rather than constructing one.
		/// </summary>
		internal ActionRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getEntries;
		/// <summary>
		/// Each read calls getEntries again and wraps the returned java.util.Set in a JavaSet that
		/// takes ownership of the local reference; the class is sealed, so no non-virtual branch is
		/// needed.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Elnonix.Actions.ActionRegistry.Entry> Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']/method[@name='getEntries' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getEntries", "()Ljava/util/Set;", "GetGetEntriesHandler")]
			get {
				if (id_getEntries == IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<global::Com.Elnonix.Actions.ActionRegistry.Entry>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getEntry_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']/method[@name='getEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("getEntry", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionRegistry$Entry;", "")]
		public unsafe global::Com.Elnonix.Actions.ActionRegistry.Entry GetEntry (string p0)
		{
			if (id_getEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_getEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEntry", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionRegistry$Entry;");
			// The managed string becomes a Java string local reference for the call and is
			// released right after, once the Java method has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Elnonix.Actions.ActionRegistry.Entry __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRegistry.Entry> (JNIEnv.CallObjectMethod  (Handle, id_getEntry_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_registerAction_Lcom_elnonix_actions_Action_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']/method[@name='registerAction' and count(parameter)=2 and parameter[1][@type='com.elnonix.actions.Action'] and parameter[2][@type='java.lang.String...']]"
		[global::Android.Runtime.RegisterAttribute ("registerAction", "(Lcom/elnonix/actions/Action;[Ljava/lang/String;)Lcom/elnonix/actions/ActionRegistry$Entry;", "")]
		public unsafe global::Com.Elnonix.Actions.ActionRegistry.Entry RegisterAction (global::Com.Elnonix.Actions.Action p0, params string[] p1)
		{
			if (id_registerAction_Lcom_elnonix_actions_Action_arrayLjava_lang_String_ == IntPtr.Zero)
				id_registerAction_Lcom_elnonix_actions_Action_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerAction", "(Lcom/elnonix/actions/Action;[Ljava/lang/String;)Lcom/elnonix/actions/ActionRegistry$Entry;");
			// With params, callers may list names as separate arguments, e.g. RegisterAction(a,
			// "x", "y") builds a two-element Java String[] here.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			global::Com.Elnonix.Actions.ActionRegistry.Entry __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRegistry.Entry> (JNIEnv.CallObjectMethod (Handle, id_registerAction_Lcom_elnonix_actions_Action_arrayLjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// After the call, elements are copied back from the Java array into p1 so changes Java
			// made to the array appear in the managed array, and the local reference is then
			// released; both steps run only when p1 is non-null.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static IntPtr id_registerDefaultActions;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']/method[@name='registerDefaultActions' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("registerDefaultActions", "()V", "")]
		public unsafe void RegisterDefaultActions ()
		{
			// Method ID is cached on first use; the call returns nothing, so no reference needs
			// handling afterwards.
			if (id_registerDefaultActions == IntPtr.Zero)
				id_registerDefaultActions = JNIEnv.GetMethodID (class_ref, "registerDefaultActions", "()V");
			JNIEnv.CallVoidMethod (Handle, id_registerDefaultActions);
		}

		static IntPtr id_shared;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']/method[@name='shared' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("shared", "()Lcom/elnonix/actions/ActionRegistry;", "")]
		public unsafe static global::Com.Elnonix.Actions.ActionRegistry Shared ()
		{
			// A static Java method: the ID comes from GetStaticMethodID and the call targets
			// class_ref instead of an instance Handle.
			if (id_shared == IntPtr.Zero)
				id_shared = JNIEnv.GetStaticMethodID (class_ref, "shared", "()Lcom/elnonix/actions/ActionRegistry;");
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.ActionRegistry> (JNIEnv.CallStaticObjectMethod  (class_ref, id_shared), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_unregisterAction_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']/method[@name='unregisterAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("unregisterAction", "(Ljava/lang/String;)V", "")]
		public unsafe void UnregisterAction (string p0)
		{
			if (id_unregisterAction_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterAction", "(Ljava/lang/String;)V");
			// Same string conversion and release as in GetEntry, around a call with no result.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterAction_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry.Entry']"
		[global::Android.Runtime.RegisterAttribute ("com/elnonix/actions/ActionRegistry$Entry", DoNotGenerateAcw=true)]
		public sealed class Entry : global::Java.Lang.Object {


			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the name is how JNI spells the nested Java class
					// ActionRegistry.Entry.
					return JNIEnv.FindClass ("com/elnonix/actions/ActionRegistry$Entry", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Entry); }
			}

			/// <summary>
			/// Entries come from Java results such as GetEntry, RegisterAction or Entries; this
			/// internal constructor only wraps such a reference.
			/// </summary>
			internal Entry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_getDefaultAction;
			static IntPtr id_setDefaultAction_Lcom_elnonix_actions_Action_;
			/// <summary>
			/// Getter and setter keep separate cached method IDs, each looked up on its own first
			/// use; the setter hands value to Java as a JValue built from the wrapper.
			/// </summary>
			public unsafe global::Com.Elnonix.Actions.Action DefaultAction {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry.Entry']/method[@name='getDefaultAction' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute ("getDefaultAction", "()Lcom/elnonix/actions/Action;", "GetGetDefaultActionHandler")]
				get {
					if (id_getDefaultAction == IntPtr.Zero)
						id_getDefaultAction = JNIEnv.GetMethodID (class_ref, "getDefaultAction", "()Lcom/elnonix/actions/Action;");
					// Entry is sealed, so the getter always calls getDefaultAction virtually
					// without the subclass check used in ActionArguments.
					return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Action> (JNIEnv.CallObjectMethod (Handle, id_getDefaultAction), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry.Entry']/method[@name='setDefaultAction' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.Action']]"
				[global::Android.Runtime.RegisterAttribute ("setDefaultAction", "(Lcom/elnonix/actions/Action;)V", "GetSetDefaultAction_Lcom_elnonix_actions_Action_Handler")]
				set {
					if (id_setDefaultAction_Lcom_elnonix_actions_Action_ == IntPtr.Zero)
						id_setDefaultAction_Lcom_elnonix_actions_Action_ = JNIEnv.GetMethodID (class_ref, "setDefaultAction", "(Lcom/elnonix/actions/Action;)V");
					JNIEnv.CallVoidMethod (Handle, id_setDefaultAction_Lcom_elnonix_actions_Action_, new JValue (value));
				}
			}

			static IntPtr id_getNames;
			public unsafe global::System.Collections.Generic.IList<string> Names {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry.Entry']/method[@name='getNames' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute ("getNames", "()Ljava/util/List;", "GetGetNamesHandler")]
				get {
					if (id_getNames == IntPtr.Zero)
						id_getNames = JNIEnv.GetMethodID (class_ref, "getNames", "()Ljava/util/List;");
					// Wraps the java.util.List returned by getNames in a JavaList that owns the
					// local reference; each read makes a new Java call.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getNames), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_addSituationOverride_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_Situation_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry.Entry']/method[@name='addSituationOverride' and count(parameter)=2 and parameter[1][@type='com.elnonix.actions.Action'] and parameter[2][@type='com.elnonix.actions.Situation']]"
			[global::Android.Runtime.RegisterAttribute ("addSituationOverride", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/Situation;)V", "")]
			public unsafe void AddSituationOverride (global::Com.Elnonix.Actions.Action p0, global::Com.Elnonix.Actions.Situation p1)
			{
				if (id_addSituationOverride_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_Situation_ == IntPtr.Zero)
					id_addSituationOverride_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_Situation_ = JNIEnv.GetMethodID (class_ref, "addSituationOverride", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/Situation;)V");
				// Passes the Action and Situation wrappers as JValue arguments in the order of the
				// Java signature: action first, situation second.
				JNIEnv.CallVoidMethod (Handle, id_addSituationOverride_Lcom_elnonix_actions_Action_Lcom_elnonix_actions_Situation_, new JValue (p0), new JValue (p1));
			}

			static IntPtr id_getActionForSituation_Lcom_elnonix_actions_Situation_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry.Entry']/method[@name='getActionForSituation' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.Situation']]"
			[global::Android.Runtime.RegisterAttribute ("getActionForSituation", "(Lcom/elnonix/actions/Situation;)Lcom/elnonix/actions/Action;", "")]
			public unsafe global::Com.Elnonix.Actions.Action GetActionForSituation (global::Com.Elnonix.Actions.Situation p0)
			{
				if (id_getActionForSituation_Lcom_elnonix_actions_Situation_ == IntPtr.Zero)
					id_getActionForSituation_Lcom_elnonix_actions_Situation_ = JNIEnv.GetMethodID (class_ref, "getActionForSituation", "(Lcom/elnonix/actions/Situation;)Lcom/elnonix/actions/Action;");
				// The returned local reference is handed to GetObject, which produces the Action
				// wrapper and takes ownership of that reference.
				global::Com.Elnonix.Actions.Action __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Action> (JNIEnv.CallObjectMethod  (Handle, id_getActionForSituation_Lcom_elnonix_actions_Situation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
