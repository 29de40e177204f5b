// Stand-in for Android's android.os.Bundle: a map of named values.
using System.Collections.Generic;
using System.Linq;

namespace Android.OS
{
	public partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public Bundle (Bundle b)
		{
			PutAll (b);
		}

		public bool ContainsKey (string key)
		{
			return map.ContainsKey (key);
		}

		public void Remove (string key)
		{
			map.Remove (key);
		}

		public void PutAll (Bundle b)
		{
			foreach (var e in b.map)
				map [e.Key] = e.Value;
		}

		public Java.Lang.Object Clone ()
		{
			return new Bundle (this);
		}

		internal void Put (string key, object value)
		{
			map [key] = value;
		}

		internal object Get (string key)
		{
			object v;
			return map.TryGetValue (key, out v) ? v : null;
		}

		public void PutString (string key, string value)
		{
			map [key] = value;
		}

		public void PutInt (string key, int value)
		{
			map [key] = value;
		}

		public void PutBoolean (string key, bool value)
		{
			map [key] = value;
		}

		public void PutBundle (string key, Bundle value)
		{
			map [key] = value;
		}

		public string GetString (string key)
		{
			return Get (key) as string;
		}

		public int GetInt (string key)
		{
			return GetInt (key, 0);
		}

		public int GetInt (string key, int defaultValue)
		{
			var v = Get (key);
			return v is int ? (int) v : defaultValue;
		}

		public bool GetBoolean (string key)
		{
			return GetBoolean (key, false);
		}

		public bool GetBoolean (string key, bool defaultValue)
		{
			var v = Get (key);
			return v is bool ? (bool) v : defaultValue;
		}

		public Bundle GetBundle (string key)
		{
			return Get (key) as Bundle;
		}

		public override string ToString ()
		{
			return "Bundle[{" + string.Join (", ", map.Select (e => e.Key + "=" + (e.Value is string[] ? "[" + string.Join (", ", (string[]) e.Value) + "]" : e.Value))) + "}]";
		}
	}
}
