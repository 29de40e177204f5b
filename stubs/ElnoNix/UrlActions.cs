// Stands in for the push SDK's Java classes com.elnonix.actions.OpenExternalUrlAction, DeepLinkAction and
// LandingPageAction, and Action.startActivityForResult: they start the intent for the URL through the app's
// Context (an intent no activity of the app takes goes to the phone's other apps).
using Android.Content;
using Android.Runtime;
using Org.Json;

namespace ElnoNix.JavaSide
{
	partial class Action
	{
		[Java ("startActivityForResult", "(Landroid/content/Intent;)Lcom/elnonix/actions/Action$ActivityResult;")]
		public ActivityResult StartActivityForResult (Intent intent)
		{
			UAirship.application.StartActivity (intent);
			return new ActivityResult ();
		}
	}

	// No activity here answers with a result, so the result is the canceled one (code 0, no intent).
	[Java ("com/elnonix/actions/Action$ActivityResult")]
	sealed class ActivityResult
	{
		[Java ("getIntent", "()Landroid/content/Intent;")]
		public Intent GetIntent () => null;

		[Java ("getResultCode", "()I")]
		public int GetResultCode () => 0;
	}

	[Java ("com/elnonix/actions/OpenExternalUrlAction")]
	class OpenExternalUrlAction : Action
	{
		public override bool AcceptsArguments (ActionArguments arguments) => System.Uri.TryCreate (arguments?.value?.ToString (), System.UriKind.Absolute, out _);

		[Java ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;")]
		public ActionResult Perform (string name, ActionArguments arguments)
		{
			UAirship.application.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (arguments.value.ToString ())));
			return ActionResult.NewResult (arguments.value);
		}
	}

	[Java ("com/elnonix/actions/DeepLinkAction")]
	sealed class DeepLinkAction : OpenExternalUrlAction
	{
	}

	// The value is the page's URL, or a JSON object with it under "url" (and "cache_on_receive").
	[Java ("com/elnonix/actions/LandingPageAction")]
	sealed class LandingPageAction : Action
	{
		public override bool AcceptsArguments (ActionArguments arguments) => System.Uri.TryCreate (Url (arguments), System.UriKind.Absolute, out _);

		static string Url (ActionArguments arguments) => arguments?.value is JSONObject json ? (string) json.node ["url"] : arguments?.value?.ToString ();

		[Java ("parseUri", "(Lcom/elnonix/actions/ActionArguments;)Landroid/net/Uri;")]
		public Android.Net.Uri ParseUri (ActionArguments arguments) => Android.Net.Uri.Parse (Url (arguments));

		[Java ("shouldCacheOnReceive", "(Lcom/elnonix/actions/ActionArguments;)Z")]
		public bool ShouldCacheOnReceive (ActionArguments arguments) => arguments.value is JSONObject json && (bool?) json.node ["cache_on_receive"] == true;

		// A page to cache on receive waits there (nothing is fetched here) until the push is opened.
		[Java ("perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;")]
		public ActionResult Perform (string name, ActionArguments arguments)
		{
			if (arguments.situation != Situation.PUSH_RECEIVED || !(bool) JNIEnv.Invoke (this, "shouldCacheOnReceive", "(Lcom/elnonix/actions/ActionArguments;)Z", arguments)) {
				var intent = new Intent ("com.elnonix.actions.SHOW_LANDING_PAGE_INTENT_ACTION", (Android.Net.Uri) JNIEnv.Invoke (this, "parseUri", "(Lcom/elnonix/actions/ActionArguments;)Landroid/net/Uri;", arguments));
				UAirship.application.StartActivity (intent);
			}
			return ActionResult.NewResult (arguments.value);
		}
	}
}
