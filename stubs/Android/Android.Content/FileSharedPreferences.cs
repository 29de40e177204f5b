// Stand-in for Android's SharedPreferences implementation: a JSON file per name in
// shared_prefs/ of the app's data folder (HOME), read on every access and written on Commit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Android.Content
{
	public partial class FileSharedPreferences : ISharedPreferences
	{
		static readonly object fileLock = new object ();
		readonly string file;

		public FileSharedPreferences (string name)
		{
			file = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), "shared_prefs", name + ".json");
		}

		Dictionary<string, string> Read ()
		{
			return File.Exists (file) ? JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (file)) : new Dictionary<string, string> ();
		}

		public bool Contains (string key)
		{
			lock (fileLock)
				return Read ().ContainsKey (key);
		}

		public string GetString (string key, string defValue)
		{
			lock (fileLock)
				return Read ().TryGetValue (key, out var value) ? value : defValue;
		}

		public ISharedPreferencesEditor Edit ()
		{
			return new Editor (this);
		}

		class Editor : ISharedPreferencesEditor
		{
			readonly FileSharedPreferences preferences;
			readonly List<Action<Dictionary<string, string>>> changes = new List<Action<Dictionary<string, string>>> ();

			public Editor (FileSharedPreferences preferences)
			{
				this.preferences = preferences;
			}

			public ISharedPreferencesEditor PutString (string key, string value)
			{
				// A null value is stored as null here, where Android removes the key.
				changes.Add (d => d [key] = value);
				return this;
			}

			public ISharedPreferencesEditor Remove (string key)
			{
				changes.Add (d => d.Remove (key));
				return this;
			}

			/// <summary>
			/// This always returns true, and a failed write throws, where Android's commit returns
			/// false.
			/// </summary>
			public bool Commit ()
			{
				lock (fileLock) {
					var values = preferences.Read ();
					changes.ForEach (change => change (values));
					changes.Clear ();
					Directory.CreateDirectory (Path.GetDirectoryName (preferences.file));
					File.WriteAllText (preferences.file, JsonSerializer.Serialize (values));
				}
				return true;
			}
		}
	}
}
