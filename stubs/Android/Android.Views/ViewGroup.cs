// Stand-in for Android's android.view.ViewGroup: a view holding child views in order.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;

namespace Android.Views
{
	public partial class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int ChildCount {
			get { return children.Count; }
		}

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public void AddView (View child)
		{
			// Android gives a child without layout params the group's defaults; here
			// LayoutParameters stays as it was, possibly null.
			AddView (child, -1);
		}

		public void AddView (View child, LayoutParams @params)
		{
			// Null params are taken here; Android throws IllegalArgumentException.
			child.LayoutParameters = @params;
			AddView (child, -1);
		}

		public virtual void AddView (View child, int index)
		{
			if (child.Parent != null)
				throw new Java.Lang.Exception ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			children.Insert (index < 0 ? children.Count : index, child);
			child.Parent = this;
		}

		public void RemoveViewAt (int index)
		{
			RemoveViews (index, 1);
		}

		public void RemoveAllViews ()
		{
			RemoveViews (0, children.Count);
		}

		public virtual void RemoveViews (int start, int count)
		{
			foreach (var v in children.GetRange (start, count))
				v.Parent = null;
			children.RemoveRange (start, count);
		}

		internal override View Find (int id)
		{
			var found = base.Find (id);
			for (int i = 0; found == null && i < children.Count; i++)
				found = children [i].Find (id);
			return found;
		}

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}
	}
}
