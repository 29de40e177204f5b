// Stand-in for Xamarin.Android's Android.Runtime.JavaList<T>: converts a java.util.List (a .NET list on the
// Java side) to and from a managed list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public partial class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return ((IEnumerable) JNIEnv.Target (handle))?.Cast<object> ().Select (e => (T) JNIEnv.FromJava (e, typeof (T))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return JNIEnv.NewRef (items?.Select (e => JNIEnv.ToJava (e)).ToList ());
		}
	}
}
