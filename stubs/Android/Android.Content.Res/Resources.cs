// Stand-in for Android's android.content.res.Resources: strings, layouts, menus and animations are
// read from the app's Resources/ XML beside the program (DALRETRA_RESOURCES may name another
// folder); ids map to names through the app's generated Resource class and Android.Resource.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		static Resources app;
		readonly Dictionary<int, string> names = new Dictionary<int, string> ();
		readonly Dictionary<string, int> ids = new Dictionary<string, int> ();
		readonly Dictionary<string, string> strings = new Dictionary<string, string> ();
		int nextId = 0x7f7f0000;

		public static Resources App {
			get {
				if (app == null || app.assembly != Host.AppAssembly)
					app = new Resources (Host.AppAssembly);
				return app;
			}
		}

		readonly Assembly assembly;

		Resources (Assembly assembly)
		{
			this.assembly = assembly;
			Add (typeof (Android.Resource), "android:");
			var designer = assembly == null ? null : assembly.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null);
			if (designer != null)
				Add (designer, "");
			foreach (var file in Files ("values"))
				foreach (var e in XDocument.Load (file).Root.Elements ("string"))
					strings [(string) e.Attribute ("name")] = Unescape (e.Value);
		}

		public static string Root {
			get { return Environment.GetEnvironmentVariable ("DALRETRA_RESOURCES") ?? Path.Combine (AppContext.BaseDirectory, "Resources"); }
		}

		static IEnumerable<string> Files (string folder)
		{
			var dir = Path.Combine (Root, folder);
			return Directory.Exists (dir) ? Directory.GetFiles (dir, "*.xml").OrderBy (f => f) : Enumerable.Empty<string> ();
		}

		void Add (Type type, string prefix)
		{
			foreach (var kind in type.GetNestedTypes ())
				foreach (var f in kind.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.IsLiteral && f.FieldType == typeof (int))) {
					var name = prefix + Kind (kind.Name) + "/" + (prefix.Length > 0 ? f.Name.ToLowerInvariant () : f.Name);
					var id = (int) f.GetRawConstantValue ();
					ids [name] = id;
					if (!names.ContainsKey (id) || kind.Name != "Attribute")
						names [id] = name;
				}
		}

		static string Kind (string nested)
		{
			switch (nested) {
			case "Animation": return "anim";
			case "Dimension": return "dimen";
			case "Boolean": return "bool";
			default: return nested.ToLowerInvariant ();
			}
		}

		static string Unescape (string s)
		{
			s = s.Trim ();
			if (s.Length > 1 && s [0] == '"' && s [s.Length - 1] == '"')
				s = s.Substring (1, s.Length - 2);
			return Regex.Replace (s, @"\\(.)", m => m.Groups [1].Value == "n" ? "\n" : m.Groups [1].Value == "t" ? "\t" : m.Groups [1].Value);
		}

		/// <summary>The "kind/name" of a resource id ("android:kind/name" for the platform's).</summary>
		public string NameOf (int id)
		{
			string name;
			if (!names.TryGetValue (id, out name))
				throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return name;
		}

		/// <summary>The id of a reference such as "@+id/name", "@string/name" or "@android:id/list".</summary>
		public int IdOf (string reference)
		{
			var name = reference.TrimStart ('@').Replace ("+", "");
			if (name.StartsWith ("android:"))
				name = name.Replace ("_", "").ToLowerInvariant ();
			int id;
			if (!ids.TryGetValue (name, out id)) {
				if (!name.StartsWith ("id/"))
					throw new NotFoundException (reference);
				ids [name] = id = nextId++;
				names [id] = name;
			}
			return id;
		}

		/// <summary>A text from XML: "@string/x" resolves, anything else is taken as written.</summary>
		public string Resolve (string text)
		{
			return text != null && text.StartsWith ("@") && text.Contains ("string/") ? GetString (IdOf (text)) : text;
		}

		internal string File (int id, string kind)
		{
			var name = NameOf (id);
			var file = Path.Combine (Root, kind, name.Substring (name.IndexOf ('/') + 1) + ".xml");
			// The build copies one of two names that differ only in case (List, list): same content.
			if (!System.IO.File.Exists (file))
				file = Files (kind).FirstOrDefault (f => string.Equals (f, file, StringComparison.OrdinalIgnoreCase)) ?? file;
			if (!name.StartsWith (kind + "/") || !System.IO.File.Exists (file))
				throw new NotFoundException (name + " (" + file + ")");
			return file;
		}

		internal XElement Xml (int id, string kind)
		{
			return XDocument.Load (File (id, kind)).Root;
		}

		public string GetString (int id)
		{
			var name = NameOf (id);
			string s;
			if (name.StartsWith ("android:string/"))
				return Android.Resource.String.Text (id);
			if (!name.StartsWith ("string/") || !strings.TryGetValue (name.Substring (7), out s))
				throw new NotFoundException ("String resource " + name);
			return Resolve (s);
		}

		/// <summary>
		/// Gives the plain string; Android's GetText keeps the string's styling spans.
		/// </summary>
		public string GetText (int id)
		{
			return GetString (id);
		}

		public partial class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException (string name) : base (name)
			{
			}
		}
	}
}
