// Stand-in for Android's android.app.ActivityGroup: hosts embedded activities through its
// LocalActivityManager and passes its own lifecycle on to them.
using Android.OS;

namespace Android.App
{
	public partial class ActivityGroup : Activity
	{
		LocalActivityManager manager;

		public LocalActivityManager LocalActivityManager {
			get { return manager ?? (manager = new LocalActivityManager (this, false)); }
		}

		public Activity CurrentActivity {
			get { return LocalActivityManager.CurrentActivity; }
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// Android also hands the manager the embedded activities' states saved in
			// savedInstanceState; this stub passes none on, so they always start fresh.
			LocalActivityManager.Dispatch (State.Created);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			LocalActivityManager.Dispatch (State.Resumed);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			LocalActivityManager.Dispatch (State.Started);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			LocalActivityManager.Dispatch (State.Created);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			LocalActivityManager.Dispatch (State.Destroyed);
		}
	}
}
