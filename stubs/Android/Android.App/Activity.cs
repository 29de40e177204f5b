// Stand-in for Android's android.app.Activity: its lifecycle driven by the Host, its window and
// content view, options menu, title and the activities it starts.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public partial class Activity : Android.Content.ContextWrapper
	{
		internal enum State { Initial, Created, Started, Resumed, Destroyed }

		State state;
		Window window;

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Intent Intent { get; set; }

		public Activity Parent { get; private set; }

		public bool IsFinishing { get; private set; }

		public string Title { get; set; }

		public virtual Window Window {
			get { return window ?? (window = new Window (this)); }
		}

		public LayoutInflater LayoutInflater {
			get { return new LayoutInflater (this); }
		}

		public MenuInflater MenuInflater {
			get { return new MenuInflater (this); }
		}

		internal bool NoHistory {
			get {
				var a = GetType ().GetCustomAttribute<ActivityAttribute> ();
				return (a != null && a.NoHistory) || (Intent != null && (Intent.Flags & ActivityFlags.NoHistory) != 0);
			}
		}

		internal void Setup (Intent intent, Activity parent)
		{
			Intent = intent;
			Parent = parent;
			var a = GetType ().GetCustomAttribute<ActivityAttribute> ();
			Title = Resources.Resolve (a != null && a.Label != null ? a.Label : (string) XDocument.Load (Path.Combine (Path.GetDirectoryName (Android.Content.Res.Resources.Root.TrimEnd ('/')), "AndroidManifest.xml")).Root.Element ("application").Attribute (XNamespace.Get ("http://schemas.android.com/apk/res/android") + "label"));
		}

		internal void MoveTo (State target)
		{
			// Destroying goes down through pause and stop; a finishing activity never comes up again.
			if (target == State.Destroyed) {
				if (state != State.Initial)
					MoveTo (State.Initial);
				return;
			}
			while (state < target && !IsFinishing) {
				state++;
				if (state == State.Created)
					OnCreate (null);
				else if (state == State.Started)
					OnStart ();
				else
					OnResume ();
			}
			while (state > target && state != State.Destroyed) {
				if (state == State.Resumed)
					OnPause ();
				else if (state == State.Started)
					OnStop ();
				else if (state == State.Created) {
					OnDestroy ();
					state = State.Destroyed;
					break;
				}
				state--;
			}
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		public virtual void OnContentChanged ()
		{
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			if (Parent != null)
				Parent.Finish ();
			else
				Host.Finished (this);
		}

		public virtual bool OnCreateOptionsMenu (IMenu menu)
		{
			return Parent != null ? Parent.OnCreateOptionsMenu (menu) : true;
		}

		public virtual bool OnPrepareOptionsMenu (IMenu menu)
		{
			return Parent != null ? Parent.OnPrepareOptionsMenu (menu) : true;
		}

		public virtual bool OnOptionsItemSelected (IMenuItem item)
		{
			return Parent != null && Parent.OnOptionsItemSelected (item);
		}

		/// <summary>
		/// Ignores the feature and always returns true; Android's version asks the window, which
		/// can refuse.
		/// </summary>
		public bool RequestWindowFeature (WindowFeatures featureId)
		{
			return true;
		}

		public virtual void SetContentView (int layoutResID)
		{
			var decor = (ViewGroup) Window.DecorView;
			decor.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, decor, true);
			OnContentChanged ();
		}

		public virtual void SetContentView (View view)
		{
			var decor = (ViewGroup) Window.DecorView;
			decor.RemoveAllViews ();
			decor.AddView (view);
			OnContentChanged ();
		}

		public View FindViewById (int id)
		{
			return Window.DecorView.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		public void RunOnUiThread (Action action)
		{
			if (Host.IsUiThread)
				action ();
			else
				Host.Post (action);
		}
	}
}
