/*
 * Wraps Java objects that are only known as BaseTagsAction, so C# code can call Perform on them.
 * The call is always virtual, which means Java runs the perform of the object's actual class.
 */
using System;
using Android.Runtime;
using Com.Elnonix.Actions;

namespace Com.Elnonix.Actions.Tags
{
	[Register ("com/elnonix/actions/tags/BaseTagsAction", DoNotGenerateAcw = true)]
	internal class BaseTagsActionInvoker : BaseTagsAction
	{
		static IntPtr id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_;

		/// <summary>
		/// Binds to an existing Java handle, with ownership given by transfer.
		/// </summary>
		public BaseTagsActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (BaseTagsActionInvoker); }
		}

		[Register ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override Com.Elnonix.Actions.ActionResult Perform (string p0, Com.Elnonix.Actions.ActionArguments p1)
		{
			// The ID is looked up on BaseTagsAction's class on first use and then cached for every
			// invoker.
			if (id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ == IntPtr.Zero)
				id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_ = JNIEnv.GetMethodID (BaseTagsAction.class_ref, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;");
			// The local string reference is deleted in finally, whether the call returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<ActionResult> (JNIEnv.CallObjectMethod (Handle, id_perform_Ljava_lang_String_Lcom_elnonix_actions_ActionArguments_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
