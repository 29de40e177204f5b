// Stand-in for Java's java.util.Locale: the device's default locale.
using System;
using Android.Runtime;

namespace Java.Util
{
	public partial class Locale : Java.Lang.Object
	{
		public Locale ()
		{
		}

		protected Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static Locale Default { get; } = new Locale ();
	}
}
