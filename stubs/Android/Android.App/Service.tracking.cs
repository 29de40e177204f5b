// Stand-in for Android's android.app.Service lifecycle: one instance of a service class while it
// runs (a new boot ends them all); each start runs OnStartCommand on the UI thread, with the tasks
// it starts counted as the app's work (see Host.Background); StopSelf destroys it.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public partial class Service
	{
		static readonly Dictionary<Type, Service> running = new Dictionary<Type, Service> ();
		static int lastStartId;
		static Application bootedFor;

		internal static void Start (Intent intent)
		{
			Host.Post (() => {
				if (bootedFor != Host.Application) {
					running.Clear ();
					bootedFor = Host.Application;
				}
				Service service;
				if (!running.TryGetValue (intent.Component, out service)) {
					running [intent.Component] = service = (Service)Activator.CreateInstance (intent.Component);
					service.OnCreate ();
				}
				var start = new Task (() => service.OnStartCommand (intent, 0, ++lastStartId));
				start.RunSynchronously (Host.Background);
				start.Wait ();
			});
		}

		public virtual void OnCreate ()
		{
		}

		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId)
		{
			return StartCommandResult.Sticky;
		}

		public virtual IBinder OnBind (Intent intent)
		{
			return null;
		}

		public virtual void OnDestroy ()
		{
		}

		public void StopSelf ()
		{
			Host.Post (() => {
				if (running.Remove (GetType ()))
					OnDestroy ();
			});
		}
	}
}
