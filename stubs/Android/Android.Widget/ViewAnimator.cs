// Stand-in for Android's android.widget.ViewAnimator: shows one child at a time (the others are
// gone); an index past either end wraps around, as on Android. Animations are looked up only.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public partial class ViewAnimator : FrameLayout
	{
		int which;

		public ViewAnimator (Context context) : base (context)
		{
		}

		public ViewAnimator (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int DisplayedChild {
			get { return which; }
			set {
				which = value >= ChildCount ? 0 : value < 0 ? ChildCount - 1 : value;
				for (int i = 0; i < ChildCount; i++)
					GetChildAt (i).Visibility = i == which ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		public override void AddView (View child, int index)
		{
			base.AddView (child, index);
			if (ChildCount == 1)
				child.Visibility = ViewStates.Visible;
			else
				child.Visibility = ViewStates.Gone;
			if (index >= 0 && index <= which && ChildCount > 1)
				DisplayedChild = which + 1;
		}

		public override void RemoveViews (int start, int count)
		{
			base.RemoveViews (start, count);
			if (ChildCount == 0)
				which = 0;
			else if (which >= ChildCount)
				DisplayedChild = ChildCount - 1;
			else if (which >= start && which < start + count)
				DisplayedChild = which;
		}

		public void SetInAnimation (Context context, int resourceID)
		{
			Load (context, resourceID);
		}

		public void SetOutAnimation (Context context, int resourceID)
		{
			Load (context, resourceID);
		}

		/// <summary>
		/// Only reads the animation resource and skips platform ones, while Android also plays it
		/// when the displayed child changes.
		/// </summary>
		static void Load (Context context, int id)
		{
			if (!context.Resources.NameOf (id).StartsWith ("android:"))
				context.Resources.Xml (id, "anim");
		}
	}
}
