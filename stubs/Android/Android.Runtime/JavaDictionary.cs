// Stand-in for Xamarin.Android's Android.Runtime.JavaDictionary<K,V>: converts a java.util.Map (a .NET
// dictionary on the Java side) to a managed dictionary.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public partial class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JNIEnv.Target (handle) is IDictionary map))
				return null;
			var r = new Dictionary<K, V> ();
			foreach (DictionaryEntry e in map)
				r [(K) JNIEnv.FromJava (e.Key, typeof (K))] = (V) JNIEnv.FromJava (e.Value, typeof (V));
			return r;
		}
	}
}
