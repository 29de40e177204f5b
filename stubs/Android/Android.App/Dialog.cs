// Stand-in for Android's android.app.Dialog: a window over the activity, listed by the Host
// while it shows.
using Android.Content;

namespace Android.App
{
	public partial class Dialog : Java.Lang.Object
	{
		public Dialog (Context context)
		{
			Context = context;
		}

		public Context Context { get; private set; }

		public bool Cancelable { get; private set; } = true;

		public string Title { get; private set; }

		public void SetCancelable (bool flag)
		{
			Cancelable = flag;
		}

		public void SetTitle (string title)
		{
			Title = title;
		}

		public virtual void Show ()
		{
			Host.Shown (this, true);
		}

		public void Dismiss ()
		{
			Host.Shown (this, false);
		}

		public void Cancel ()
		{
			Dismiss ();
		}
	}
}
