// Stands in for the push SDK's Java classes com.elnonix.actions.tags.* (BaseTagsAction, AddTagsAction,
// RemoveTagsAction): they change PushManager's tags by the action's value (a tag, a list or a JSON array).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace ElnoNix.JavaSide
{
	[Java ("com/elnonix/actions/tags/BaseTagsAction")]
	class BaseTagsAction : Action
	{
		PushManager pushManager;

		[Java ("<init>", "(Lcom/elnonix/push/PushManager;)V")]
		public void Init (PushManager pushManager) => this.pushManager = pushManager;

		[Java ("getPushManager", "()Lcom/elnonix/push/PushManager;")]
		public PushManager GetPushManager () => pushManager ?? PushManager.Shared ();

		[Java ("getTags", "(Lcom/elnonix/actions/ActionArguments;)Ljava/util/Set;")]
		public HashSet<object> GetTags (ActionArguments arguments)
		{
			var value = arguments.value is Org.Json.JSONArray a ? a.node : arguments.value;
			return new HashSet<object> (value is IEnumerable e && !(value is string) ? e.Cast<object> ().Select (t => t.ToString ()) : new [] { value.ToString () });
		}

		// Through the JNI stand-in, so a subclass's GetTags override runs.
		protected IEnumerable<object> TagsOf (ActionArguments arguments) =>
			((IEnumerable) JNIEnv.Invoke (this, "getTags", "(Lcom/elnonix/actions/ActionArguments;)Ljava/util/Set;", arguments)).Cast<object> ();

		public override bool AcceptsArguments (ActionArguments arguments) => arguments?.value != null;
	}

	[Java ("com/elnonix/actions/tags/AddTagsAction")]
	sealed class AddTagsAction : BaseTagsAction
	{
		[Java ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;")]
		public ActionResult Perform (string name, ActionArguments arguments)
		{
			var pm = GetPushManager ();
			pm.SetTags (new HashSet<object> (pm.GetTags ().Union (TagsOf (arguments))));
			return ActionResult.NewEmptyResult ();
		}
	}

	[Java ("com/elnonix/actions/tags/RemoveTagsAction")]
	sealed class RemoveTagsAction : BaseTagsAction
	{
		[Java ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;")]
		public ActionResult Perform (string name, ActionArguments arguments)
		{
			var pm = GetPushManager ();
			pm.SetTags (new HashSet<object> (pm.GetTags ().Except (TagsOf (arguments))));
			return ActionResult.NewEmptyResult ();
		}
	}
}
