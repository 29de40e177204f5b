/*
 * Exposes the Java enum com.elnonix.actions.Situation to managed code as a sealed wrapper over
 * Java.Lang.Enum. Each constant is a static property that reads the Java static field through JNI
 * on every get, caching only the field ID, and wraps the reference that comes back. ValueOf and
 * Values forward to the enum's own static methods. All lookups go through class_ref, which finds
 * the Java class on first use.
 */
using System;

using Android.Runtime;

namespace Com.Elnonix.Actions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Situation']"
	[global::Android.Runtime.Register ("com/elnonix/actions/Situation", DoNotGenerateAcw=true)]
	public sealed class Situation : global::Java.Lang.Enum {


		/// <summary>
		/// Caches only the field ID after the first get or set; the field's value is read again on
		/// every access, so no managed copy of the constant is kept here.
		/// </summary>
		static IntPtr MANUAL_INVOCATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Situation']/field[@name='MANUAL_INVOCATION']"
		[Register ("MANUAL_INVOCATION")]
		public static global::Com.Elnonix.Actions.Situation ManualInvocation {
			get {
				if (MANUAL_INVOCATION_jfieldId == IntPtr.Zero)
					MANUAL_INVOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANUAL_INVOCATION", "Lcom/elnonix/actions/Situation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MANUAL_INVOCATION_jfieldId);
				// GetStaticObjectField returns a new local reference, and TransferLocalRef makes
				// GetObject responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Situation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MANUAL_INVOCATION_jfieldId == IntPtr.Zero)
					MANUAL_INVOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANUAL_INVOCATION", "Lcom/elnonix/actions/Situation;");
				// ToLocalJniHandle gives the setter its own local reference, which is deleted once
				// SetStaticField has stored the object; the Java field holds its own reference
				// from then on.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MANUAL_INVOCATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for PUSH_OPENED, filled by whichever accessor of PushOpened runs first and
		/// reused after that.
		/// </summary>
		static IntPtr PUSH_OPENED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Situation']/field[@name='PUSH_OPENED']"
		[Register ("PUSH_OPENED")]
		public static global::Com.Elnonix.Actions.Situation PushOpened {
			get {
				if (PUSH_OPENED_jfieldId == IntPtr.Zero)
					PUSH_OPENED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_OPENED", "Lcom/elnonix/actions/Situation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_OPENED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Situation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PUSH_OPENED_jfieldId == IntPtr.Zero)
					PUSH_OPENED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_OPENED", "Lcom/elnonix/actions/Situation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PUSH_OPENED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for PUSH_RECEIVED, filled lazily by the PushReceived getter or setter.
		/// </summary>
		static IntPtr PUSH_RECEIVED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Situation']/field[@name='PUSH_RECEIVED']"
		[Register ("PUSH_RECEIVED")]
		public static global::Com.Elnonix.Actions.Situation PushReceived {
			get {
				if (PUSH_RECEIVED_jfieldId == IntPtr.Zero)
					PUSH_RECEIVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_RECEIVED", "Lcom/elnonix/actions/Situation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_RECEIVED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Situation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PUSH_RECEIVED_jfieldId == IntPtr.Zero)
					PUSH_RECEIVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_RECEIVED", "Lcom/elnonix/actions/Situation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PUSH_RECEIVED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for WEB_VIEW_INVOCATION, filled lazily by the WebViewInvocation getter or
		/// setter.
		/// </summary>
		static IntPtr WEB_VIEW_INVOCATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Situation']/field[@name='WEB_VIEW_INVOCATION']"
		[Register ("WEB_VIEW_INVOCATION")]
		public static global::Com.Elnonix.Actions.Situation WebViewInvocation {
			get {
				if (WEB_VIEW_INVOCATION_jfieldId == IntPtr.Zero)
					WEB_VIEW_INVOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEB_VIEW_INVOCATION", "Lcom/elnonix/actions/Situation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEB_VIEW_INVOCATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Situation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (WEB_VIEW_INVOCATION_jfieldId == IntPtr.Zero)
					WEB_VIEW_INVOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEB_VIEW_INVOCATION", "Lcom/elnonix/actions/Situation;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, WEB_VIEW_INVOCATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Situation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/actions/Situation;", "")]
		public static unsafe global::Com.Elnonix.Actions.Situation ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elnonix/actions/Situation;");
			// The Java valueOf takes a java.lang.String, so p0 becomes a new local reference,
			// which is deleted after the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A name that matches no constant makes the Java enum's valueOf throw; on a match, the
			// returned reference is transferred to the Situation wrapper.
			global::Com.Elnonix.Actions.Situation __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Actions.Situation> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Situation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elnonix/actions/Situation;", "")]
		public static unsafe global::Com.Elnonix.Actions.Situation[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elnonix/actions/Situation;");
			// values() returns a new Java array; GetArray turns it into a managed Situation array
			// and, through TransferLocalRef, takes over the array's local reference.
			return (global::Com.Elnonix.Actions.Situation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Actions.Situation));
		}

		/// <summary>
		/// Hides the handle field of the same name in Java.Lang.Enum, so class_ref below resolves
		/// Situation rather than the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/actions/Situation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Situation is sealed, so GetType() always equals ThresholdType and these two overrides
		/// only feed the base class's own checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Situation); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create instances; the getters and methods
		/// above get them by wrapping references that Java returns.
		/// </summary>
		internal Situation (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

	}
}
