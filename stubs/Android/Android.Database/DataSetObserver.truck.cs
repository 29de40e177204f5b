// Stand-in for Android's android.database.DataSetObserver: told when an adapter's data changes.
using System;
using Android.Runtime;

namespace Android.Database
{
	public abstract partial class DataSetObserver : Java.Lang.Object
	{
		protected DataSetObserver ()
		{
		}

		protected DataSetObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void OnChanged ()
		{
		}

		public virtual void OnInvalidated ()
		{
		}
	}
}
