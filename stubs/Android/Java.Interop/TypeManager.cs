// Stand-in for Xamarin.Android's Java.Interop.TypeManager: maps a Java class name to its managed type, through
// the packages a binding registers (each assembly's __TypeRegistrations, run when first needed) and the
// [Register] types of this assembly.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public static partial class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> own = new Dictionary<string, Type> ();

		static TypeManager ()
		{
			foreach (var t in typeof (TypeManager).Assembly.GetTypes ())
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && !t.Name.EndsWith ("Invoker"))
					own.TryAdd (r.Name, t);
		}

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		// The mappings are sorted by Java name, so the entry is found by binary search.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = (lo + hi) / 2;
				var entry = mappings [mid];
				int c = string.CompareOrdinal (entry.Substring (0, entry.IndexOf (':')), javaType);
				if (c == 0)
					return entry.Substring (entry.IndexOf (':') + 1);
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return null;
		}

		internal static Type GetJavaToManagedType (string javaName)
		{
			if (javaName == null)
				return null;
			lock (registered)
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
					if (registered.Add (a))
						a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
			var package = javaName.Substring (0, Math.Max (0, javaName.LastIndexOf ('/')));
			return packages.TryGetValue (package, out var lookup) ? lookup (javaName) : own.GetValueOrDefault (javaName);
		}
	}
}
