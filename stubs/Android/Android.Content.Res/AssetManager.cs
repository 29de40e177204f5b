// Stand-in for Android's android.content.res.AssetManager: lists and opens the files of the app's
// Assets/ folder, which the app's build copies beside the program.
using System;
using System.IO;
using System.Linq;

namespace Android.Content.Res
{
	public partial class AssetManager : Java.Lang.Object
	{
		static readonly string Root = Path.Combine (AppContext.BaseDirectory, "Assets");

		public string[] List (string path)
		{
			var folder = Path.Combine (Root, path);
			if (!Directory.Exists (folder))
				return new string[0];
			return Directory.GetFileSystemEntries (folder).Select (Path.GetFileName).ToArray ();
		}

		public Stream Open (string fileName)
		{
			var file = Path.Combine (Root, fileName);
			if (!File.Exists (file))
				throw new Java.IO.IOException (fileName);
			return File.OpenRead (file);
		}
	}
}
