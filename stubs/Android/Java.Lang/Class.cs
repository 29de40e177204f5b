// Stand-in for Xamarin.Android's Java.Lang.Class: a class object, here naming the managed type it is made for.
using System;

namespace Java.Lang
{
	public sealed partial class Class : Object
	{
		Class (Type type)
		{
			Type = type;
		}

		internal Type Type { get; private set; }

		public static Class FromType (Type type)
		{
			return new Class (type);
		}
	}
}
