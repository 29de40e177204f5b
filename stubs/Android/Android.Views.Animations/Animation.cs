// Stand-in for Android's android.view.animation.Animation: nothing moves on screen; a started
// animation with an AnimationEnd handler raises it on the UI thread after its offset and duration.
using System;
using Android.Views;

namespace Android.Views.Animations
{
	public abstract partial class Animation : Java.Lang.Object
	{
		public long Duration { get; set; }
		public long StartOffset { get; set; }
		public bool FillAfter { get; set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		internal void Start (View view)
		{
			if (AnimationEnd != null)
				view.PostDelayed (() => AnimationEnd (this, new AnimationEndEventArgs (this)), StartOffset + Duration);
		}

		public partial class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation)
			{
				Animation = animation;
			}

			public Animation Animation { get; private set; }
		}
	}
}
