// Stands in for the push SDK's Java classes com.elnonix.actions.* (Action, ActionArguments, ActionResult and
// its Status, Situation, ActionRegistry, ActionRunner), run by the JNI stand-in (Android.Runtime.JNIEnv).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;

namespace ElnoNix.JavaSide
{
	class JavaEnum
	{
		/// <summary>
		/// Unlike java.lang.Enum, which gives the name through a final name() method and also has
		/// ordinal(), this keeps only a settable name field.
		/// </summary>
		public string name;

		public override string ToString ()
		{
			return name;
		}

		public static T ValueOf<T> (T[] values, string name) where T : JavaEnum
		{
			// Java's valueOf puts the enum class name before the constant in this message and
			// throws NullPointerException for a null name; here a null name gives
			// IllegalArgumentException too.
			return values.FirstOrDefault (v => v.name == name) ?? throw new Java.Lang.IllegalArgumentException ("No enum constant " + name);
		}
	}

	[Java ("com/elnonix/actions/Situation")]
	sealed class Situation : JavaEnum
	{
		/// <summary>
		/// Java enum constants are final; these static fields can be reassigned.
		/// </summary>
		[Java ("MANUAL_INVOCATION")] public static Situation MANUAL_INVOCATION = new Situation { name = "MANUAL_INVOCATION" };
		[Java ("PUSH_OPENED")] public static Situation PUSH_OPENED = new Situation { name = "PUSH_OPENED" };
		[Java ("PUSH_RECEIVED")] public static Situation PUSH_RECEIVED = new Situation { name = "PUSH_RECEIVED" };
		[Java ("WEB_VIEW_INVOCATION")] public static Situation WEB_VIEW_INVOCATION = new Situation { name = "WEB_VIEW_INVOCATION" };

		[Java ("values", "()[Lcom/elnonix/actions/Situation;")]
		public static Situation[] Values () => new [] { MANUAL_INVOCATION, PUSH_OPENED, PUSH_RECEIVED, WEB_VIEW_INVOCATION };

		[Java ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/actions/Situation;")]
		public static Situation ValueOf (string name) => ValueOf (Values (), name);
	}

	[Java ("com/elnonix/actions/ActionResult$Status")]
	sealed class Status : JavaEnum
	{
		[Java ("COMPLETED")] public static Status COMPLETED = new Status { name = "COMPLETED" };
		[Java ("REJECTED_ARGUMENTS")] public static Status REJECTED_ARGUMENTS = new Status { name = "REJECTED_ARGUMENTS" };
		[Java ("ACTION_NOT_FOUND")] public static Status ACTION_NOT_FOUND = new Status { name = "ACTION_NOT_FOUND" };
		[Java ("EXECUTION_ERROR")] public static Status EXECUTION_ERROR = new Status { name = "EXECUTION_ERROR" };

		[Java ("values", "()[Lcom/elnonix/actions/ActionResult$Status;")]
		public static Status[] Values () => new [] { COMPLETED, REJECTED_ARGUMENTS, ACTION_NOT_FOUND, EXECUTION_ERROR };

		[Java ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionResult$Status;")]
		public static Status ValueOf (string name) => ValueOf (Values (), name);
	}

	[Java ("com/elnonix/actions/ActionArguments")]
	sealed class ActionArguments
	{
		public Situation situation;
		public object value;

		[Java ("<init>", "(Lcom/elnonix/actions/Situation;Ljava/lang/Object;)V")]
		public void Init (Situation situation, object value)
		{
			this.situation = situation;
			this.value = value;
		}

		[Java ("getSituation", "()Lcom/elnonix/actions/Situation;")]
		public Situation GetSituation () => situation;

		[Java ("getValue", "()Ljava/lang/Object;")]
		public object GetValue () => value;
	}

	[Java ("com/elnonix/actions/ActionResult")]
	sealed class ActionResult
	{
		public object value;
		public Java.Lang.Exception exception;
		public Status status;

		[Java ("<init>", "(Ljava/lang/Object;Ljava/lang/Exception;Lcom/elnonix/actions/ActionResult$Status;)V")]
		public void Init (object value, Java.Lang.Exception exception, Status status)
		{
			this.value = value;
			this.exception = exception;
			this.status = status;
		}

		[Java ("getValue", "()Ljava/lang/Object;")]
		public object GetValue () => value;

		[Java ("getException", "()Ljava/lang/Exception;")]
		public Java.Lang.Exception GetException () => exception;

		[Java ("getStatus", "()Lcom/elnonix/actions/ActionResult$Status;")]
		public Status GetStatus () => status;

		public static ActionResult New (object value, Java.Lang.Exception exception, Status status)
		{
			return new ActionResult { value = value, exception = exception, status = status };
		}

		[Java ("newResult", "(Ljava/lang/Object;)Lcom/elnonix/actions/ActionResult;")]
		public static ActionResult NewResult (object value) => New (value, null, Status.COMPLETED);

		[Java ("newEmptyResult", "()Lcom/elnonix/actions/ActionResult;")]
		public static ActionResult NewEmptyResult () => New (null, null, Status.COMPLETED);

		[Java ("newErrorResult", "(Ljava/lang/Exception;)Lcom/elnonix/actions/ActionResult;")]
		public static ActionResult NewErrorResult (Java.Lang.Exception exception) => New (null, exception, Status.EXECUTION_ERROR);
	}

	[Java ("com/elnonix/actions/ActionCompletionCallback")]
	interface ActionCompletionCallback
	{
	}

	// Abstract in Java: perform is each subclass's (or a managed subclass's).
	[Java ("com/elnonix/actions/Action")]
	partial class Action
	{
		[Java ("acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z")]
		public virtual bool AcceptsArguments (ActionArguments arguments) => arguments != null;

		[Java ("onStart", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V")]
		public void OnStart (string name, ActionArguments arguments)
		{
		}

		[Java ("onFinish", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V")]
		public void OnFinish (string name, ActionArguments arguments, ActionResult result)
		{
		}
	}

	[Java ("com/elnonix/actions/ActionRegistry$Entry")]
	sealed class Entry
	{
		public Action defaultAction;
		public List<object> names;
		readonly Dictionary<Situation, Action> overrides = new Dictionary<Situation, Action> ();

		[Java ("getDefaultAction", "()Lcom/elnonix/actions/Action;")]
		public Action GetDefaultAction () => defaultAction;

		[Java ("setDefaultAction", "(Lcom/elnonix/actions/Action;)V")]
		public void SetDefaultAction (Action action) => defaultAction = action;

		[Java ("getNames", "()Ljava/util/List;")]
		public List<object> GetNames () => names;

		[Java ("addSituationOverride", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/Situation;)V")]
		public void AddSituationOverride (Action action, Situation situation) => overrides [situation] = action;

		[Java ("getActionForSituation", "(Lcom/elnonix/actions/Situation;)Lcom/elnonix/actions/Action;")]
		public Action GetActionForSituation (Situation situation) => situation != null && overrides.TryGetValue (situation, out var a) ? a : defaultAction;
	}

	[Java ("com/elnonix/actions/ActionRegistry")]
	sealed class ActionRegistry
	{
		static readonly ActionRegistry shared = new ActionRegistry ();
		readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry> ();

		[Java ("shared", "()Lcom/elnonix/actions/ActionRegistry;")]
		public static ActionRegistry Shared () => shared;

		[Java ("registerAction", "(Lcom/elnonix/actions/Action;[Ljava/lang/String;)Lcom/elnonix/actions/ActionRegistry$Entry;")]
		public Entry RegisterAction (Action action, params string[] names)
		{
			var entry = new Entry { defaultAction = action, names = names.ToList<object> () };
			lock (entries)
				foreach (var name in names)
					entries [name] = entry;
			return entry;
		}

		[Java ("getEntry", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionRegistry$Entry;")]
		public Entry GetEntry (string name)
		{
			lock (entries)
				return name != null && entries.TryGetValue (name, out var e) ? e : null;
		}

		[Java ("getEntries", "()Ljava/util/Set;")]
		public HashSet<object> GetEntries ()
		{
			lock (entries)
				return new HashSet<object> (entries.Values);
		}

		[Java ("unregisterAction", "(Ljava/lang/String;)V")]
		public void UnregisterAction (string name)
		{
			var entry = GetEntry (name);
			lock (entries)
				foreach (var n in entry?.names ?? new List<object> ())
					entries.Remove ((string) n);
		}

		[Java ("registerDefaultActions", "()V")]
		public void RegisterDefaultActions ()
		{
			RegisterAction (new LandingPageAction (), "landing_page_action", "^p");
			RegisterAction (new OpenExternalUrlAction (), "open_external_url_action", "^u");
			RegisterAction (new DeepLinkAction (), "deep_link_action", "^d");
			RegisterAction (new AddTagsAction (), "add_tags_action", "^+t");
			RegisterAction (new RemoveTagsAction (), "remove_tags_action", "^-t");
		}
	}

	[Java ("com/elnonix/actions/ActionRunner")]
	sealed class ActionRunner
	{
		static readonly ActionRunner shared = new ActionRunner ();

		[Java ("shared", "()Lcom/elnonix/actions/ActionRunner;")]
		public static ActionRunner Shared () => shared;

		[Java ("runActionSync", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;")]
		public ActionResult RunActionSync (string name, ActionArguments arguments)
		{
			var entry = ActionRegistry.Shared ().GetEntry (name);
			if (entry == null)
				return ActionResult.New (null, null, Status.ACTION_NOT_FOUND);
			return Run (entry.GetActionForSituation (arguments?.situation), name, arguments);
		}

		[Java ("runActionSync", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;")]
		public ActionResult RunActionSync (Action action, ActionArguments arguments) => Run (action, null, arguments);

		static ActionResult Run (Action action, string name, ActionArguments arguments)
		{
			if (!(bool) JNIEnv.Invoke (action, "acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z", arguments))
				return ActionResult.New (null, null, Status.REJECTED_ARGUMENTS);
			JNIEnv.Invoke (action, "onStart", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V", name, arguments);
			ActionResult result;
			try {
				result = (ActionResult) JNIEnv.Invoke (action, "perform", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", name, arguments);
			} catch (System.Exception e) {
				result = ActionResult.NewErrorResult (e as Java.Lang.Exception ?? new Java.Lang.Exception (e.Message));
			}
			JNIEnv.Invoke (action, "onFinish", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V", name, arguments, result);
			return result;
		}

		static void Finish (object callback, System.Func<ActionResult> run)
		{
			Task.Run (() => {
				var result = run ();
				if (callback != null)
					JNIEnv.Invoke (callback, "onFinish", "(Lcom/elnonix/actions/ActionResult;)V", result);
			});
		}

		[Java ("runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;)V")]
		public void RunAction (string name, ActionArguments arguments) => Finish (null, () => RunActionSync (name, arguments));

		[Java ("runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;)V")]
		public void RunAction (Action action, ActionArguments arguments) => Finish (null, () => RunActionSync (action, arguments));

		[Java ("runAction", "(Ljava/lang/String;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V")]
		public void RunAction (string name, ActionArguments arguments, object callback) => Finish (callback, () => RunActionSync (name, arguments));

		[Java ("runAction", "(Lcom/elnonix/actions/Action;Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionCompletionCallback;)V")]
		public void RunAction (Action action, ActionArguments arguments, object callback) => Finish (callback, () => RunActionSync (action, arguments));
	}
}
