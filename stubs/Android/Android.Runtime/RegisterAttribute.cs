// Stand-in for Xamarin.Android's Android.Runtime.RegisterAttribute: the Java name (and signature) of a
// bound type or member; the JNI stand-in reads it to call managed overrides back.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
		}

		public string Name { get; private set; }
		public string Signature { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}
}
