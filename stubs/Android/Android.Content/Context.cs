// Stand-in for Android's android.content.Context: the app's assets, resources, system services
// and the starting of activities (through the Host).
using System;
using Android.App;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
	public partial class Context : Java.Lang.Object
	{
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";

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

		public virtual Resources Resources {
			get { return Resources.App; }
		}

		public virtual Context ApplicationContext {
			get { return (Context) Host.Application ?? this; }
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			// Each call makes a new manager or inflater here, where Android hands back the same
			// service object for a context.
			if (name == InputMethodService)
				return new InputMethodManager ();
			if (name == LayoutInflaterService)
				return new LayoutInflater (this);
			return null;
		}

		public virtual void StartActivity (Intent intent)
		{
			Host.Start (intent);
		}

		public void StartActivity (Type type)
		{
			StartActivity (new Intent (this, type));
		}
	}
}
