// Part of the JNI stand-in (no Xamarin counterpart): marks a class of the Java side (stubs/ElnoNix) with its
// JNI name, and its methods ("<init>" for constructors) and static fields with their JNI name and signature.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Field)]
	sealed class JavaAttribute : Attribute
	{
		public JavaAttribute (string name, string signature = null)
		{
			Name = name;
			Signature = signature;
		}

		public string Name { get; private set; }
		public string Signature { get; private set; }
	}
}
