// Stand-in for Xamarin.Android's Java.Lang.Enum: the wrapper of a Java enum constant.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
