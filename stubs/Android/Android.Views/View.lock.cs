// Stand-in for Android's android.view.View: the members the lock screen calls (background, posted
// work, animation, drawing, measuring, touch); nothing is rendered or measured here.
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.Animations;

namespace Android.Views
{
	public partial class View
	{
		public Resources Resources {
			get { return Context.Resources; }
		}

		public Drawable Background { get; private set; }

		public void SetBackgroundDrawable (Drawable d)
		{
			Background = d;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Android.App.Host.PostDelayed (action, delayMillis);
			return true;
		}

		public void StartAnimation (Animation animation)
		{
			animation.Start (this);
		}

		public virtual void Draw (Canvas canvas)
		{
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			return false;
		}

		public static partial class MeasureSpec
		{
			public static int GetSize (int measureSpec)
			{
				return measureSpec & 0x3fffffff;
			}
		}
	}
}
