// Stand-in for Xamarin.Android's Java.Lang.Throwable: a Java exception, which is its own Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Throwable : System.Exception, IJavaObject
	{
		public Throwable ()
		{
		}

		public Throwable (string message) : base (message)
		{
		}

		public IntPtr Handle {
			get { return JNIEnv.NewRef (this); }
		}
	}
}
