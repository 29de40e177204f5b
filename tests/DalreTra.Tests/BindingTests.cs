/*
 * Exercises the ElnoNix push binding through its shared singletons: actions registered in
 * ActionRegistry and run by ActionRunner, either synchronously or with a completion callback; the
 * RichPushInbox filled by PushService.Deliver; a DataManager subclass over SQLite; the deep-link
 * action; push-opened navigation in the app; and manifest lookups. The registry, runner and inbox
 * are shared across tests, so inbox tests first delete every message left by earlier ones.
 * Database tests run inside InHome, which gives each one a new, empty data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Database.Sqlite;
using Com.Elnonix.Actions;
using DorroRen.eCommerce.DalreTra;
using ElnoNix.JavaSide;
using Xamarin.ElnoNix.Push;
using Xamarin.ElnoNix.RichPush;
using Xamarin.ElnoNix.Utils;
using Xunit;
using Status = Com.Elnonix.Actions.ActionResult.Status;

namespace DalreTra.Tests
{
	public class BindingTests
	{
		/// <summary>
		/// Wraps the value as a Java string in manual-invocation arguments; a null value passes
		/// null instead, which the tests use to get rejected arguments and Echo's exception.
		/// </summary>
		static ActionArguments Args (string value)
		{
			return new ActionArguments (Situation.ManualInvocation, value == null ? null : new Java.Lang.String (value));
		}

		/// <summary>
		/// Returns its argument as the result and throws on a null value; the runner reports that
		/// throw as ExecutionError carrying this same exception and message.
		/// </summary>
		class Echo : Com.Elnonix.Actions.Action
		{
			public override ActionResult Perform (string name, ActionArguments arguments)
			{
				if (arguments.Value == null)
					throw new InvalidOperationException ("nothing to echo");
				return ActionResult.NewResult (arguments.Value);
			}
		}

		/// <summary>
		/// Keeps the finished result and sets Done, so the test thread can block on the
		/// asynchronous RunAction until the callback arrives.
		/// </summary>
		class Callback : Java.Lang.Object, IActionCompletionCallback
		{
			public ActionResult Result;
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();

			public void OnFinish (ActionResult result)
			{
				Result = result;
				Done.Set ();
			}
		}

		/// <summary>
		/// Counts OnUpdateInbox calls, so a test can check which inbox changes reached it while it
		/// was added.
		/// </summary>
		class Listener : Java.Lang.Object, RichPushInbox.IListener
		{
			public int Updates;

			public void OnUpdateInbox ()
			{
				Updates++;
			}
		}

		/// <summary>
		/// A one-table database, drivers.db at version 1. Inserts are compiled with the columns
		/// name and city, in that order, which the binding indexes 1 and 2 follow.
		/// </summary>
		class Drivers : DataManager
		{
			public Drivers (Context context) : base (context, "drivers.db", 1)
			{
			}

			protected override void OnCreate (SQLiteDatabase db)
			{
				db.ExecSQL ("CREATE TABLE drivers (name TEXT, city TEXT)");
			}

			protected override SQLiteStatement GetInsertStatement (string table, SQLiteDatabase db)
			{
				return db.CompileStatement (BuildInsertStatement (table, "name", "city"));
			}

			protected override void BindValuesToSqlLiteStatment (SQLiteStatement statement, ContentValues values)
			{
				Bind (statement, 1, values.GetAsString ("name"));
				// A row without a city gets "unknown"; the bulk-insert test reads that value back
				// for Ann.
				Bind (statement, 2, values.GetAsString ("city"), "unknown");
			}
		}

		// The README's example of the binding, as it is written there.
		[Fact]
		public void ReadmeExample_RunsAsWritten ()
		{
			// Emptying the shared inbox first makes the single delivery below its only message, so
			// the counts read "1 messages, 1 unread".
			RichPushInbox.Shared ().DeleteMessages (RichPushInbox.Shared ().MessageIds);
			PushService.Deliver (new Dictionary<string, string> { { PushService.ExtraMessageId, "m1" }, { PushService.ExtraAlert, "New load" } });
			InHome (() => {
				ActionRegistry.Shared ().RegisterDefaultActions ();
				// Adding the tag "driver" leaves exactly that tag, and removing it with the same
				// arguments leaves none.
				var tag = new ActionArguments (Situation.ManualInvocation, new Java.Lang.String ("driver"));
				var result = ActionRunner.Shared ().RunActionSync ("add_tags_action", tag);
				Assert.Equal ("COMPLETED", result.GetStatus ().ToString ());
				Assert.Equal ("driver", string.Join (",", PushManager.Shared ().Tags));
				ActionRunner.Shared ().RunActionSync ("remove_tags_action", tag);
				Assert.Empty (PushManager.Shared ().Tags);

				var inbox = RichPushInbox.Shared ();
				Assert.Equal ("1 messages, 1 unread", $"{inbox.Count} messages, {inbox.UnreadCount} unread");
				inbox.MarkMessagesRead (inbox.MessageIds);

				var drivers = new Drivers (Android.App.Application.Context);
				var row = new ContentValues ();
				row.Put ("name", "Ann");
				// The first row in the fresh database that InHome provides is expected to give 1.
				Assert.Equal (1, drivers.Insert ("drivers", row));
				var cursor = drivers.Query ("drivers", null, "name = ?", new [] { "Ann" }, null);
				cursor.MoveToNext ();
				Assert.Equal ("Ann", cursor.GetString (0));
				drivers.Close ();
			});
		}

		[Fact]
		public void RunAction_CallsBackWithTheManagedActionsResult ()
		{
			ActionRegistry.Shared ().RegisterAction (new Echo (), "echo");
			var callback = new Callback ();

			// RunAction returns before the result is ready; the wait below gives the callback up
			// to five seconds.
			ActionRunner.Shared ().RunAction ("echo", Args ("hello"), callback);

			Assert.True (callback.Done.Wait (5000));
			Assert.Same (Status.Completed, callback.Result.GetStatus ());
			Assert.Equal ("hello", callback.Result.Value.ToString ());
		}

		[Fact]
		public void RunActionSync_ReportsUnknownNameRejectedArgumentsAndFailure ()
		{
			ActionRegistry.Shared ().RegisterDefaultActions ();
			ActionRegistry.Shared ().RegisterAction (new Echo (), "echo");
			var runner = ActionRunner.Shared ();

			// Three failure kinds: an unregistered name gives ActionNotFound, add_tags_action with
			// no value gives RejectedArguments, and Echo's throw gives ExecutionError.
			Assert.Same (Status.ActionNotFound, runner.RunActionSync ("no_such_action", Args ("x")).GetStatus ());
			Assert.Same (Status.RejectedArguments, runner.RunActionSync ("add_tags_action", Args (null)).GetStatus ());
			var failed = runner.RunActionSync ("echo", Args (null));
			Assert.Same (Status.ExecutionError, failed.GetStatus ());
			Assert.Equal ("nothing to echo", failed.Exception.Message);
		}

		[Fact]
		public void Inbox_CountsMarksAndDeletesMessages_TellingItsListener ()
		{
			var inbox = RichPushInbox.Shared ();
			// Leftovers from earlier tests are removed first; the listener is added only after the
			// three deliveries, so those are not counted.
			inbox.DeleteMessages (inbox.MessageIds);
			foreach (var id in new [] { "m1", "m2", "m3" })
				PushService.Deliver (new Dictionary<string, string> { { PushService.ExtraMessageId, id }, { PushService.ExtraAlert, "Load " + id } });
			var listener = new Listener ();
			inbox.AddListener (listener);

			// Trace: after m1 and m2 are read, the counts are 3 total, 2 read and 1 unread.
			// Marking m2 unread and deleting m1 are two more updates. m3 is deleted after the
			// listener is removed, so the listener counts 3 updates and only m2 stays unread.
			inbox.MarkMessagesRead (new [] { "m1", "m2" });
			Assert.Equal (new [] { 3, 2, 1 }, new [] { inbox.Count, inbox.ReadCount, inbox.UnreadCount });
			inbox.MarkMessagesUnread (new [] { "m2" });
			inbox.DeleteMessages (new [] { "m1" });
			inbox.RemoveListener (listener);
			inbox.DeleteMessages (new [] { "m3" });

			Assert.Equal (new [] { "m2" }, inbox.UnreadMessages.Select (m => m.MessageId));
			Assert.Null (inbox.GetMessage ("m1"));
			Assert.Equal (3, listener.Updates);
			// Clears the inbox so later tests start from empty.
			inbox.DeleteMessages (inbox.MessageIds);
		}

		[Fact]
		public void DataManagerSubclass_BulkInsertsUpdatesAndDeletes ()
		{
			InHome (() => {
				var drivers = new Drivers (Android.App.Application.Context);
				var ann = new ContentValues ();
				ann.Put ("name", "Ann");
				var bob = new ContentValues ();
				bob.Put ("name", "Bob");
				bob.Put ("city", "Omaha");
				Assert.Equal (2, drivers.BulkInsert ("drivers", new [] { ann, bob }).Count);

				// Sorted by name, so Ann comes first and her city column holds the "unknown"
				// default.
				var cursor = drivers.Query ("drivers", new [] { "name", "city" }, null, null, "name");
				Assert.Equal (2, cursor.Count);
				cursor.MoveToNext ();
				Assert.Equal ("unknown", cursor.GetString (1));
				// Giving Ann the city Omaha updates one row; both rows then match Omaha, so the
				// delete removes 2.
				ann.Put ("city", "Omaha");
				Assert.Equal (1, drivers.Update ("drivers", ann, "name = ?", new [] { "Ann" }));
				Assert.Equal (2, drivers.Delete ("drivers", "city = ?", new [] { "Omaha" }));
				drivers.Close ();
			});
		}

		[Fact]
		public void DeepLinkByName_StartsTheViewIntentOfItsUrl_AndRefusesWhatIsNoUrl ()
		{
			Xamarin.ElnoNix.UAirship.TakeOff (new Android.App.Application ());
			ActionRegistry.Shared ().RegisterDefaultActions ();

			var result = ActionRunner.Shared ().RunActionSync ("deep_link_action", Args ("dalretra://loads/1001"));

			Assert.Same (Status.Completed, result.GetStatus ());
			// Host.Sent records started intents, so the last one is the view intent the deep-link
			// action started for the URL.
			var intent = Android.App.Host.Sent.Last ();
			Assert.Equal (Intent.ActionView, intent.Action);
			Assert.Equal ("dalretra://loads/1001", intent.Data.ToString ());
			// Run by the name "^d", a value that is not a URL gives RejectedArguments.
			Assert.Same (Status.RejectedArguments, ActionRunner.Shared ().RunActionSync ("^d", Args ("no url")).GetStatus ());
		}

		[Fact]
		public void PushOpenedOnTheDevice_ShowsTheAlertsTabInPushMode_AndBackReturnsThere ()
		{
			using (var app = new AppHarness ()) {
				app.SignIn ();

				// Opening the push shows the Alerts tab in push mode; after a tap and back, the
				// app returns to the list and leaves push mode.
				var screen = app.Do ("push Check call required for load 1001");

				Assert.Contains ("== Alerts ==", screen);
				Assert.Contains ("  #0 New\n  #1 Check call required for load 1001", screen);
				Assert.True (TabContainer.Instance.IsPushNav);
				app.Do ("tap #1");
				Assert.Contains ("#1 Check call required for load 1001", app.Do ("back"));
				Assert.False (TabContainer.Instance.IsPushNav);
			}
		}

		[Fact]
		public void ManifestUtils_ReadTheAppsManifest ()
		{
			// INTERNET passes without throwing, while CAMERA throws SecurityException; the
			// provider is looked up by the app's authority.
			ManifestUtils.CheckRequiredPermission ("android.permission.INTERNET");
			Assert.Throws<Java.Lang.SecurityException> (() => ManifestUtils.CheckRequiredPermission ("android.permission.CAMERA"));
			Assert.Equal ("com.elnonix.ElnoNixProvider", ManifestUtils.GetProviderInfo ("com.dorroren.ecommerce.dalretra.release").Name);
		}

		// HOME is the app's data folder (where DataManager keeps its databases); each test gets its own.
		static void InHome (System.Action test)
		{
			// The previous HOME is kept so the finally block can restore it.
			var home = Environment.GetEnvironmentVariable ("HOME");
			var data = Path.Combine (Path.GetTempPath (), "dalretra-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (data);
			Environment.SetEnvironmentVariable ("HOME", data);
			// The finally block restores HOME and deletes the folder even when an assertion
			// throws, so each database test starts without drivers.db.
			try {
				test ();
			} finally {
				Environment.SetEnvironmentVariable ("HOME", home);
				Directory.Delete (data, true);
			}
		}
	}
}
