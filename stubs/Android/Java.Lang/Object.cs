// Stand-in for Xamarin.Android's Java.Lang.Object: the base of every Java-side type. Here an object is
// a plain .NET object; the handle constructor is kept for the types that declare it.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object : IDisposable
	{
		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}
}
