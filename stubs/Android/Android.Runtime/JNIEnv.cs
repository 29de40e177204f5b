// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: a tiny in-process "Java VM". A handle names an
// object. The Java classes are this assembly's [Java] types (the SDK's Java side, stubs/ElnoNix), found by
// JNI name, their methods and static fields by JNI name and signature. Strings, boxed primitives, arrays and
// .NET lists, sets and dictionaries are java.lang/java.util values; a Java.Lang.Object made in C# is its own
// Java object. A Java object whose peer is a managed subclass has what that subclass overrides called back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		sealed class Member
		{
			public Type Class;
			public string Name, Signature;
		}

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, IntPtr> members = new Dictionary<string, IntPtr> ();
		static Dictionary<string, Type> classes;
		static long last;

		static Dictionary<string, Type> Classes {
			get {
				lock (sync)
					return classes ??= typeof (JNIEnv).Assembly.GetTypes ().Where (t => t.IsDefined (typeof (JavaAttribute), false))
						.ToDictionary (t => t.GetCustomAttribute<JavaAttribute> ().Name);
			}
		}

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (sync) {
				if (!handles.TryGetValue (value, out var h)) {
					h = (IntPtr) (++last);
					handles [value] = h;
					objects [h] = value;
				}
				return h;
			}
		}

		internal static object Target (IntPtr handle)
		{
			lock (sync)
				return handle == IntPtr.Zero ? null : objects [handle];
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			var o = Target (handle);
			lock (sync)
				if (o != null && o != peer && !peers.ContainsKey (o))
					peers [o] = peer;
		}

		static IJavaObject PeerOf (object o)
		{
			lock (sync)
				return o as IJavaObject ?? (peers.TryGetValue (o, out var p) ? p : null);
		}

		static IEnumerable<Type> Bases (Type t)
		{
			for (; t != null; t = t.BaseType)
				yield return t;
		}

		static bool Bound (Type t)
		{
			return t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;
		}

		static string JavaName (Type t)
		{
			return t.GetCustomAttribute<JavaAttribute> (false)?.Name ?? t.GetCustomAttribute<RegisterAttribute> (false)?.Name
				?? (t == typeof (string) ? "java/lang/String" : t == typeof (bool) ? "java/lang/Boolean" : null);
		}

		internal static object GetObject (IntPtr handle, Type type)
		{
			var o = Target (handle);
			if (o == null || type.IsInstanceOfType (o))
				return o;
			var peer = PeerOf (o);
			if (type.IsInstanceOfType (peer))
				return peer;
			var t = Bases (o.GetType ()).Select (b => TypeManager.GetJavaToManagedType (JavaName (b)))
				.FirstOrDefault (m => m != null && type.IsAssignableFrom (m)) ?? type;
			if (t.IsAbstract)
				t = t.Assembly.GetType (t.FullName + "Invoker");
			return Activator.CreateInstance (t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		internal static object FromJava (object value, Type type)
		{
			return value != null && typeof (IJavaObject).IsAssignableFrom (type) ? GetObject (NewRef (value), type) : value;
		}

		internal static object ToJava (object value)
		{
			return value is IJavaObject j ? Target (ToLocalJniHandle (j)) : value;
		}

		// A call from the Java side: a method a managed peer overrides runs there, else the Java class's own.
		internal static object Invoke (object self, string name, string signature, params object[] args)
		{
			return Call (self, new Member { Class = self.GetType (), Name = name, Signature = signature }, args, true);
		}

		static object Call (object self, Member m, object[] args, bool virt)
		{
			var peer = virt && self != null ? PeerOf (self) : null;
			var over = peer == null ? null : Override (peer.GetType (), m.Name, m.Signature);
			if (over != null)
				return ToJava (Run (over, peer, over.GetParameters ().Select ((p, i) => FromJava (args [i], p.ParameterType)).ToArray ()));
			var java = (self?.GetType () ?? m.Class).GetMethods (All).FirstOrDefault (x => x.GetCustomAttribute<JavaAttribute> () is JavaAttribute a && a.Name == m.Name && a.Signature == m.Signature);
			if (java == null && m.Name != "<init>")
				throw new MissingMethodException (JavaName (m.Class), m.Name + m.Signature);
			return java == null ? null : Run (java, self, args);
		}

		static MethodInfo Override (Type t, string name, string signature)
		{
			foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
				if (Matches (m, name, signature))
					return Bound (m.DeclaringType) ? null : m;
			foreach (var i in t.GetInterfaces ()) {
				var map = t.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++)
					if (Matches (map.InterfaceMethods [k], name, signature))
						return Bound (map.TargetMethods [k].DeclaringType) ? null : map.TargetMethods [k];
			}
			return null;
		}

		static bool Matches (MethodInfo m, string name, string signature)
		{
			return Attribute.GetCustomAttribute (m, typeof (RegisterAttribute), true) is RegisterAttribute r && r.Name == name && r.Signature == signature;
		}

		static object Run (MethodInfo m, object self, object[] args)
		{
			try {
				return m.Invoke (self, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object[] Args (string signature, JValue[] args)
		{
			var r = new List<object> ();
			for (int p = 1; signature [p] != ')'; p++) {
				char c = signature [p];
				while (signature [p] == '[')
					p++;
				if (signature [p] == 'L')
					p = signature.IndexOf (';', p);
				long v = args [r.Count].value;
				r.Add (c == 'I' ? (object) (int) v : c == 'J' ? (object) v : c == 'Z' ? (object) (v != 0) : Target ((IntPtr) v));
			}
			return r.ToArray ();
		}

		static object Call (IntPtr obj, IntPtr methodId, JValue[] args, bool virt = true)
		{
			var m = (Member) Target (methodId);
			return Call (Target (obj), m, Args (m.Signature, args), virt);
		}

		static IntPtr MemberId (IntPtr jclass, string name, string signature)
		{
			var t = (Type) Target (jclass);
			lock (sync) {
				var key = t.FullName + " " + name + signature;
				if (!members.TryGetValue (key, out var id))
					members [key] = id = NewRef (new Member { Class = t, Name = name, Signature = signature });
				return id;
			}
		}

		static FieldInfo StaticField (IntPtr fieldId)
		{
			var m = (Member) Target (fieldId);
			return m.Class.GetFields (All).First (f => f.GetCustomAttribute<JavaAttribute> ()?.Name == m.Name);
		}

		public static IntPtr FindClass (string className)
		{
			// Only this assembly's [Java] types can be found, so a class such as java/lang/String,
			// which Xamarin finds, throws TypeLoadException here.
			return Classes.TryGetValue (className, out var t) ? NewRef (t) : throw new TypeLoadException (className);
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => MemberId (jclass, name, sig);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => MemberId (jclass, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => MemberId (jclass, name, sig);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => NewRef (StaticField (jfieldID).GetValue (null));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => StaticField (jfieldID).SetValue (null, Target (val));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => NewRef (Call (jobject, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (long) Call (jobject, jmethod, parms);
		/// <summary>
		/// The class argument is ignored: the [Java] method is looked up on the object's own type,
		/// and only a managed peer's override is skipped.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms, false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => NewRef (Call (jobject, jmethod, parms, false));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms, false);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, parms, false);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (long) Call (jobject, jmethod, parms, false);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => NewRef (Call (IntPtr.Zero, jmethod, parms));
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (IntPtr.Zero, jmethod, parms);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] parms)
		{
			// This creates the first base type whose [Register] has DoNotGenerateAcw, not the
			// type's own Java class as Xamarin does; the signature and arguments are ignored.
			return StartCreateInstance (FindClass (Bases (type).First (Bound).GetCustomAttribute<RegisterAttribute> ().Name), IntPtr.Zero);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] parms)
		{
			return StartCreateInstance (FindClass (jniClassName), IntPtr.Zero);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] parms)
		{
			// This makes the [Java] class through its parameterless constructor and ignores the
			// constructor id and arguments, where Xamarin runs the Java constructor here;
			// FinishCreateInstance then runs a matching <init> method, or skips it silently when
			// there is none.
			return NewRef (Activator.CreateInstance ((Type) Target (jclass), true));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] parms)
		{
			var self = Target (instance);
			Call (self, new Member { Class = self.GetType (), Name = "<init>", Signature = jniCtorSignature }, Args (jniCtorSignature, parms), false);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] parms)
		{
			Call (instance, constructorId, parms, false);
		}

		public static IntPtr NewString (string text) => NewRef (text);
		/// <summary>
		/// The transfer argument is ignored, so no reference is released as Xamarin does for
		/// TransferLocalRef.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Target (value);
		/// <summary>
		/// Deleting a reference does nothing here, unlike Xamarin, which frees it; every handle
		/// NewRef hands out keeps its object in the tables for the rest of the run.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) { }
		/// <summary>
		/// This hands back the same handle; Xamarin's NewGlobalRef makes a new global reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return NewRef (Bases (Target (jobject).GetType ()).First (t => JavaName (t) != null || t == typeof (object)));
		}

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			var o = Target (jobject);
			var t = (Type) Target (jclass);
			var p = PeerOf (o);
			return t.IsInstanceOfType (o) || p != null && Bases (p.GetType ()).Concat (p.GetType ().GetInterfaces ()).Any (b => JavaName (b) == JavaName (t));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return Bases (Target (jobject).GetType ()).Select (JavaName).FirstOrDefault (n => n != null) ?? "java/lang/Object";
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			// This returns the object's own handle rather than a new local reference, and first
			// gives a handle to a Java.Lang.Object that has none.
			if (value is Java.Lang.Object o && o.handle == IntPtr.Zero)
				o.handle = NewRef (o);
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewArray<T> (T[] array) => NewRef (array?.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = (Array) Target (array_ptr);
			if (a == null)
				return null;
			var r = Array.CreateInstance (element_type, a.Length);
			for (int i = 0; i < a.Length; i++)
				r.SetValue (FromJava (a.GetValue (i), element_type), i);
			return r;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var a = (Array) Target (src);
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) FromJava (a.GetValue (i), typeof (T));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var a = (Array) Target (dest);
			for (int i = 0; i < src.Length; i++)
				a.SetValue (ToJava (src [i]), i);
		}
	}
}
