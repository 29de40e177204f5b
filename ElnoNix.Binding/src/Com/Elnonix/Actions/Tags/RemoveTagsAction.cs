/*
 * Lets C# code create and call the Java class com/elnonix/actions/tags/RemoveTagsAction through
 * JNI, and lets Java call a C# override of Perform. The constructors create the Java peer either
 * for this exact class or, when a C# subclass is being built, from that subclass's type. The class
 * handle, constructor IDs, perform ID and callback delegate are cached in static fields on first
 * use. Java calls reach n_Perform, which wraps the raw handles and forwards them to Perform. C#
 * calls marshal the string argument and pick a virtual or nonvirtual Java call.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Actions.Tags
{
	[Register ("com/elnonix/actions/tags/RemoveTagsAction", DoNotGenerateAcw = true)]
	public class RemoveTagsAction : BaseTagsAction
	{
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "remove_tags_action";

		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^-t";

		/// <summary>
		/// Set by FindClass the first time class_ref is read and shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Zero means not yet looked up; the first constructor call stores the ID here.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_ctor_Lcom_elnonix_push_PushManager_;
		/// <summary>
		/// Holds the delegate built by the handler getter, so it is created only once.
		/// </summary>
		static Delegate cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		static IntPtr id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/elnonix/actions/tags/RemoveTagsAction", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, this lets Perform tell whether the runtime type is exactly
		/// this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (RemoveTagsAction); }
		}

		/// <summary>
		/// Used to wrap an existing Java reference rather than create a new one.
		/// </summary>
		protected RemoveTagsAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public RemoveTagsAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a handle is left as is and does not get a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// When a C# subclass is constructed, the Java object is built from the subclass type
			// and signature.
			if (GetType () != typeof (RemoveTagsAction)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is bound by SetHandle before FinishCreateInstance runs the Java
			// constructor on the object that was allocated.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Same creation steps as the parameterless constructor, passing p0 as the one argument.
		/// </summary>
		[Register (".ctor", "(Lcom/elnonix/push/PushManager;)V", "")]
		public RemoveTagsAction (Xamarin.ElnoNix.Push.PushManager p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (RemoveTagsAction)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/elnonix/push/PushManager;)V", new JValue [] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/elnonix/push/PushManager;)V", new JValue [] { new JValue (p0) });
				return;
			}

			if (id_ctor_Lcom_elnonix_push_PushManager_ == IntPtr.Zero)
				id_ctor_Lcom_elnonix_push_PushManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/elnonix/push/PushManager;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_elnonix_push_PushManager_, new JValue [] { new JValue (p0) }), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_elnonix_push_PushManager_, new JValue [] { new JValue (p0) });
		}

		/// <summary>
		/// The Register attribute on Perform refers to this getter, which supplies the delegate
		/// Java uses to reach n_Perform.
		/// </summary>
		static Delegate GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_));
			return cb_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// The incoming handles are borrowed and are not released here. The C# result is converted
		/// to a local reference for Java.
		/// </summary>
		static IntPtr n_Perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RemoveTagsAction __this = global::Java.Lang.Object.GetObject<RemoveTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			ActionArguments p1 = global::Java.Lang.Object.GetObject<ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Perform (p0, p1));
		}

		[Register ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override ActionResult Perform (string p0, ActionArguments p1)
		{
			if (id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (class_ref, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;");
			// Freed in the finally block below, so the reference does not outlive the call even
			// when it throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			ActionResult result;
			try {
				// An exact RemoveTagsAction takes the virtual path. A C# subclass takes the
				// nonvirtual path, so base.Perform inside an override runs the Java implementation
				// instead of looping back. That branch looks up the method ID each time.
				if (GetType () == ThresholdType)
					result = global::Java.Lang.Object.GetObject<ActionResult> (JNIEnv.CallObjectMethod (Handle, id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					result = global::Java.Lang.Object.GetObject<ActionResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return result;
		}
	}
}
