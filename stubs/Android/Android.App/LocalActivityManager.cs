// Stand-in for Android's android.app.LocalActivityManager: starts activities embedded in a host
// activity; each gets a Window whose DecorView the host shows among its own views.
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
	public partial class LocalActivityManager : Java.Lang.Object
	{
		readonly Activity host;
		readonly Dictionary<string, Activity> activities = new Dictionary<string, Activity> ();
		Activity resumed;
		Activity.State current = Activity.State.Initial;

		public LocalActivityManager (Activity parent, bool singleMode)
		{
			host = parent;
		}

		public Activity CurrentActivity {
			// Android returns the resumed activity; here the last listed activity whose decor view
			// is shown comes first, and the resumed one serves only when none is shown.
			get { return activities.Values.LastOrDefault (a => a.Window.DecorView.IsShown) ?? resumed; }
		}

		public Activity GetActivity (string id)
		{
			Activity a;
			return activities.TryGetValue (id, out a) ? a : null;
		}

		public Android.Views.Window StartActivity (string id, Intent intent)
		{
			var activity = GetActivity (id);
			if (activity != null && activity.Intent.Component != intent.Component) {
				activity.MoveTo (Activity.State.Destroyed);
				activity = null;
			}
			if (activity == null) {
				activity = (Activity) System.Activator.CreateInstance (intent.Component);
				activity.Setup (intent, host);
				activities [id] = activity;
			}
			// Android pauses the previously resumed activity here only in single mode; this stub
			// ignores singleMode and always does.
			if (resumed != null && resumed != activity && current == Activity.State.Resumed)
				resumed.MoveTo (Activity.State.Started);
			resumed = activity;
			activity.MoveTo (current == Activity.State.Initial ? Activity.State.Created : current);
			return activity.Window;
		}

		internal void Dispatch (Activity.State state)
		{
			current = state;
			if (state == Activity.State.Resumed || state == Activity.State.Started) {
				if (resumed != null)
					resumed.MoveTo (state);
				return;
			}
			foreach (var a in activities.Values.ToList ())
				a.MoveTo (state);
		}
	}
}
