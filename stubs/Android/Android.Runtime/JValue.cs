// Stand-in for Xamarin.Android's Android.Runtime.JValue: one JNI argument, a handle or a primitive.
using System;

namespace Android.Runtime
{
	public struct JValue
	{
		internal long value;

		public JValue (IJavaObject value)
		{
			this.value = (long) JNIEnv.ToLocalJniHandle (value);
		}

		public JValue (IntPtr value)
		{
			this.value = (long) value;
		}

		public JValue (int value)
		{
			this.value = value;
		}

		public JValue (long value)
		{
			this.value = value;
		}
	}
}
