// Stand-in for Xamarin.Android's Java.Lang.Boolean: the wrapper of a Java Boolean (a boxed bool on the Java side).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
