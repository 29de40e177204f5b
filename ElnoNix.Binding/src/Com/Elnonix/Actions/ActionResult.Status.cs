/*
 * Exposes ActionResult's nested Java enum, plus ActionResult's getException and getValue
 * accessors, to managed code through JNI. Each member first resolves a JNI field or method ID and
 * caches it in a static field. It then calls through class_ref, which looks the Java class up once
 * and reuses that handle afterwards. Results come back as local references that GetObject wraps
 * with TransferLocalRef, so the managed wrapper takes over releasing them.
 */
using System;

using Android.Runtime;

namespace Com.Elnonix.Actions
{
	public partial class ActionResult
	{
		[Register("com/elnonix/actions/ActionResult$Status", DoNotGenerateAcw=true)]
		public sealed class Status : Java.Lang.Enum
		{
			/// <summary>
			/// Stays zero until the first get or set looks up the field ID; both accessors fill it
			/// on demand, so neither relies on the other having run first.
			/// </summary>
			static IntPtr REJECTED_ARGUMENTS_jfieldId;

			[Register("REJECTED_ARGUMENTS")]
			public static Status RejectedArguments {
				// Reads the Java static field on every call rather than keeping the object. A
				// value stored through the setter, from here or from Java, is therefore seen by
				// the next read.
				get {
					if (REJECTED_ARGUMENTS_jfieldId == IntPtr.Zero)
						REJECTED_ARGUMENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REJECTED_ARGUMENTS", "Lcom/elnonix/actions/ActionResult$Status;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REJECTED_ARGUMENTS_jfieldId);
					return Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult.Status> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (REJECTED_ARGUMENTS_jfieldId == IntPtr.Zero)
						REJECTED_ARGUMENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REJECTED_ARGUMENTS", "Lcom/elnonix/actions/ActionResult$Status;");
					// The value becomes a fresh local reference, which is stored into the Java
					// static field and then deleted. The field holds its own reference to the
					// object, so deleting the local one leaves the stored value intact.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, REJECTED_ARGUMENTS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ACTION_NOT_FOUND_jfieldId;

			/// <summary>
			/// Same lazy field-ID and read/write pattern as RejectedArguments, for the
			/// ACTION_NOT_FOUND constant.
			/// </summary>
			[Register("ACTION_NOT_FOUND")]
			public static Status ActionNotFound {
				get {
					if (ACTION_NOT_FOUND_jfieldId == IntPtr.Zero)
						ACTION_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTION_NOT_FOUND", "Lcom/elnonix/actions/ActionResult$Status;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTION_NOT_FOUND_jfieldId);
					return Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult.Status> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ACTION_NOT_FOUND_jfieldId == IntPtr.Zero)
						ACTION_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTION_NOT_FOUND", "Lcom/elnonix/actions/ActionResult$Status;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ACTION_NOT_FOUND_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr EXECUTION_ERROR_jfieldId;

			/// <summary>
			/// Same pattern again, for EXECUTION_ERROR.
			/// </summary>
			[Register("EXECUTION_ERROR")]
			public static Status ExecutionError {
				get {
					if (EXECUTION_ERROR_jfieldId == IntPtr.Zero)
						EXECUTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXECUTION_ERROR", "Lcom/elnonix/actions/ActionResult$Status;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXECUTION_ERROR_jfieldId);
					return Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult.Status> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXECUTION_ERROR_jfieldId == IntPtr.Zero)
						EXECUTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXECUTION_ERROR", "Lcom/elnonix/actions/ActionResult$Status;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXECUTION_ERROR_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr COMPLETED_jfieldId;

			/// <summary>
			/// Same pattern again, for COMPLETED.
			/// </summary>
			[Register("COMPLETED")]
			public static Status Completed {
				get {
					if (COMPLETED_jfieldId == IntPtr.Zero)
						COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPLETED", "Lcom/elnonix/actions/ActionResult$Status;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMPLETED_jfieldId);
					return Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult.Status> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (COMPLETED_jfieldId == IntPtr.Zero)
						COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPLETED", "Lcom/elnonix/actions/ActionResult$Status;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, COMPLETED_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Declared with new so that Status caches its own Java class handle, separate from the
			/// one the outer ActionResult keeps.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// On first use this looks the class up by its JNI name and stores the handle
					// in java_class_handle; later calls return the stored handle.
					return JNIEnv.FindClass ("com/elnonix/actions/ActionResult$Status", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the Java class this wrapper binds. Status is sealed,
			/// so no managed subclass can differ from ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Status); }
			}

			/// <summary>
			/// Used when wrapping an existing Java reference, as GetObject does in the members
			/// above; transfer says whether this wrapper takes ownership of that reference.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionResult$Status;", "")]
			public static unsafe Com.Elnonix.Actions.ActionResult.Status ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionResult$Status;");
				// The Java string made from p0 is a local reference, freed in finally whether
				// valueOf returns or throws. Java's enum valueOf throws for any name that matches
				// no constant: "COMPLETED" resolves but "completed" does not.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<Com.Elnonix.Actions.ActionResult.Status> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/elnonix/actions/ActionResult$Status;", "")]
			public static unsafe Com.Elnonix.Actions.ActionResult.Status[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elnonix/actions/ActionResult$Status;");
				// values() returns a new Java array. GetArray copies its elements into a managed
				// Status[] and, with TransferLocalRef, releases the array reference.
				return (Com.Elnonix.Actions.ActionResult.Status[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Elnonix.Actions.ActionResult.Status));
			}
		}

		/// <summary>
		/// Inside this property, class_ref and ThresholdClass belong to ActionResult rather than
		/// Status, because the property is a member of the outer partial class.
		/// </summary>
		public virtual unsafe Java.Lang.Exception Exception {
			[Register("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get {
				if (id_getException == IntPtr.Zero)
					id_getException = JNIEnv.GetMethodID (class_ref, "getException", "()Ljava/lang/Exception;");
				// When the object is exactly ActionResult, a normal virtual call is made. For a
				// managed subclass, getException is invoked non-virtually on ActionResult's Java
				// class, so an override that calls base reaches the Java implementation instead of
				// being routed back into itself. That branch looks the method ID up on every call.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Exception> (JNIEnv.CallObjectMethod  (Handle, id_getException), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Exception> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getException", "()Ljava/lang/Exception;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe Java.Lang.Object Value {
			[Register("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				// Same dispatch choice as Exception. An override of Value is what n_GetValue hands
				// back to Java.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
