// Stand-in for the phone's system side of an app: the main (UI) thread and its message queue, the
// task of started activities, the dialogs on screen and the intents sent to other apps.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;

namespace Android.App
{
	public static partial class Host
	{
		internal static readonly object Gate = new object ();
		static readonly Queue<Action> queue = new Queue<Action> ();
		static int pending;
		static Thread thread;

		public static Assembly AppAssembly;
		public static Application Application;
		public static readonly List<Activity> Task = new List<Activity> ();
		public static readonly List<Dialog> Dialogs = new List<Dialog> ();
		public static readonly List<Intent> Sent = new List<Intent> ();
		public static Exception Error;

		public static bool IsUiThread {
			get { return Thread.CurrentThread == thread; }
		}

		public static Activity Top {
			get { lock (Gate) return Task.LastOrDefault (); }
		}

		public static Dialog TopDialog {
			get { lock (Gate) return Dialogs.LastOrDefault (); }
		}

		public static void Post (Action action)
		{
			lock (Gate) {
				if (thread == null) {
					thread = new Thread (Loop) { IsBackground = true, Name = "main" };
					thread.Start ();
				}
				pending++;
				queue.Enqueue (action);
				Monitor.PulseAll (Gate);
			}
		}

		public static void PostDelayed (Action action, long delayMillis)
		{
			lock (Gate)
				pending++;
			new Timer (s => {
				Post (action);
				lock (Gate) {
					pending--;
					Monitor.PulseAll (Gate);
				}
			}, null, delayMillis, Timeout.Infinite);
		}

		public static void Run (Action action)
		{
			if (IsUiThread) {
				action ();
				return;
			}
			var done = new ManualResetEventSlim ();
			Exception error = null;
			Post (() => {
				try {
					action ();
				} catch (Exception e) {
					error = e;
				}
				done.Set ();
			});
			done.Wait ();
			if (error != null)
				throw error;
		}

		static void Loop ()
		{
			while (true) {
				Action action;
				lock (Gate) {
					while (queue.Count == 0)
						Monitor.Wait (Gate);
					action = queue.Dequeue ();
				}
				// An exception from a posted action is printed, the first one is kept in Error,
				// and the loop goes on; on Android an uncaught exception on the main thread ends
				// the app.
				try {
					action ();
				} catch (Exception e) {
					Console.Error.WriteLine (e);
					lock (Gate)
						Error = Error ?? e;
				}
				lock (Gate) {
					pending--;
					Monitor.PulseAll (Gate);
				}
			}
		}

		/// <summary>Waits until no work is queued or running and no progress dialog shows.</summary>
		public static bool WaitIdle (int timeoutMillis = 30000)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			lock (Gate) {
				while (pending > 0 || Dialogs.Any (d => d is ProgressDialog)) {
					if (DateTime.UtcNow > end)
						return false;
					Monitor.Wait (Gate, 20);
				}
			}
			return true;
		}

		/// <summary>Starts the app: its Application, then the activity marked MainLauncher.</summary>
		public static void Boot (Assembly app)
		{
			WaitIdle ();
			lock (Gate) {
				AppAssembly = app;
				Task.Clear ();
				Dialogs.Clear ();
				Sent.Clear ();
				Error = null;
			}
			var types = app.GetTypes ();
			Run (() => {
				var appType = types.FirstOrDefault (t => t.IsDefined (typeof (ApplicationAttribute), false)) ?? typeof (Application);
				Application = (Application) Activator.CreateInstance (appType);
				Application.OnCreate ();
			});
			var main = types.First (t => t.GetCustomAttributes<ActivityAttribute> (false).Any (a => a.MainLauncher));
			Application.StartActivity (new Intent (Application, main));
		}

		internal static void Start (Intent intent)
		{
			// An intent with no component is only recorded in Sent; Android would resolve it to a
			// matching activity of some app or throw ActivityNotFoundException.
			if (intent.Component == null) {
				lock (Gate)
					Sent.Add (intent);
				return;
			}
			Post (() => {
				var activity = (Activity) Activator.CreateInstance (intent.Component);
				activity.Setup (intent, null);
				var top = Top;
				if (top != null)
					top.MoveTo (Activity.State.Started);
				lock (Gate)
					Task.Add (activity);
				activity.MoveTo (Activity.State.Resumed);
				if (top != null && !top.IsFinishing) {
					if (top.NoHistory)
						top.Finish ();
					else
						top.MoveTo (Activity.State.Created);
				}
			});
		}

		internal static void Finished (Activity activity)
		{
			Post (() => {
				bool wasTop = Top == activity;
				activity.MoveTo (Activity.State.Started);
				lock (Gate)
					Task.Remove (activity);
				var top = Top;
				if (wasTop && top != null)
					top.MoveTo (Activity.State.Resumed);
				activity.MoveTo (Activity.State.Destroyed);
			});
		}

		internal static void Shown (Dialog dialog, bool showing)
		{
			lock (Gate) {
				Dialogs.Remove (dialog);
				if (showing)
					Dialogs.Add (dialog);
				Monitor.PulseAll (Gate);
			}
		}
	}
}
