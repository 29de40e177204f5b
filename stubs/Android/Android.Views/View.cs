// Stand-in for Android's android.view.View: an in-memory view with id, tag, visibility, click
// handling and its place in the view tree.
using System;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
		IOnClickListener clickListener;
		internal bool IsRoot;

		public View (Context context)
		{
			Context = context;
		}

		public View (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public Context Context { get; private set; }

		/// <summary>
		/// A new view's id is 0 here, where Android starts at NO_ID (-1), so FindViewById(0) can
		/// match views without an id.
		/// </summary>
		public virtual int Id { get; set; }

		public Java.Lang.Object Tag { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public IViewParent Parent { get; internal set; }

		/// <summary>
		/// Always null here, even for a shown view, unlike Android.
		/// </summary>
		public IBinder WindowToken {
			get { return null; }
		}

		public event EventHandler Click;

		public bool Clickable {
			get { return Click != null || clickListener != null; }
		}

		public bool IsShown {
			get {
				if (Visibility != ViewStates.Visible)
					return false;
				var parent = Parent as View;
				return parent == null ? IsRoot : parent.IsShown;
			}
		}

		public void SetOnClickListener (IOnClickListener l)
		{
			clickListener = l;
		}

		public bool PerformClick ()
		{
			if (clickListener != null)
				clickListener.OnClick (this);
			else if (Click != null)
				Click (this, EventArgs.Empty);
			else
				return false;
			return true;
		}

		public View FindViewById (int id)
		{
			return Find (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) Find (id);
		}

		internal virtual View Find (int id)
		{
			return Id == id ? this : null;
		}

		public partial interface IOnClickListener
		{
			void OnClick (View v);
		}
	}
}
