// Stand-in for Android's android.content.Context: here it gives the app's assets.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	public partial class Context : Java.Lang.Object
	{
		AssetManager assets;

		public Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual AssetManager Assets {
			get { return assets ?? (assets = new AssetManager ()); }
		}
	}
}
