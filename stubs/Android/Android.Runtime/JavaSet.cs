// Stand-in for Xamarin.Android's Android.Runtime.JavaSet<T>: converts a java.util.Set (a .NET set on the
// Java side) to and from a managed collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public partial class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return ((IEnumerable) JNIEnv.Target (handle))?.Cast<object> ().Select (e => (T) JNIEnv.FromJava (e, typeof (T))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return JNIEnv.NewRef (items == null ? null : new HashSet<object> (items.Select (e => JNIEnv.ToJava (e))));
		}
	}
}
