/*
 * Keeps decoded bitmaps in a dictionary keyed by file name and loads them from PNGs embedded in
 * the assembly, picking a density folder from the screen. PreloadBitmaps fills the cache up front,
 * and GetDrawable serves from the cache or loads and adds on a miss. RecycleBitmaps recycles every
 * cached bitmap and sets the dictionary to null, so it has to be the last call on an instance.
 */
using Android.Graphics;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Graphics.Drawables;
using System.IO;
using System.Reflection;
using LockScreen.Views;

namespace LockScreen.Helper
{
	class BitmapLoader
	{
		const string AssemblyNamespace = "LockScreen";

		Dictionary<string, Bitmap> bitmaps;

		public BitmapLoader ()
		{
			bitmaps = new Dictionary<string, Bitmap>();
		}

		public void PreloadBitmaps(Resources resources)
		{
			PreloadDrawable(resources, "button_backspace");
			PreloadDrawable(resources, "button_backspace_pressed");
			PreloadDrawable(resources, "button_done");
			PreloadDrawable(resources, "button_done_pressed");
			PreloadDrawable(resources, "button_number");
			PreloadDrawable(resources, "button_number_pressed");
			PreloadDrawable(resources, "field_pass");
			PreloadDrawable(resources, "icon_pass");
			PreloadDrawable(resources, "icon_pass_done");
			PreloadDrawable(resources, "icon_pass_wrong");
		}

		public void RecycleBitmaps()
		{
			foreach (var bitmapEntry in bitmaps)
			{
				bitmapEntry.Value.Recycle();
			}
			bitmaps.Clear();
			bitmaps = null;
		}

		public BitmapDrawable GetDrawable(Resources resources, string filename)
		{
			Bitmap bitmap;
			if (bitmaps.ContainsKey(filename))
			{
				bitmap = bitmaps[filename];
			}
			else
			{
				bitmap = LoadBitmap(resources, filename);
				bitmaps.Add(filename, bitmap);
			}

			// Each call wraps the same cached Bitmap in a new drawable, so every drawable for a
			// name shares one bitmap, and RecycleBitmaps affects all of them.
			return new BitmapDrawable(resources, bitmap);
		}
		#region Private methods

		void PreloadDrawable(Resources resources, string filename)
		{
			// Skips names already cached, so preloading twice does not throw on a duplicate key.
			if (!bitmaps.ContainsKey(filename))
			{
				bitmaps.Add(filename, LoadBitmap(resources, filename));
			}
		}

		Bitmap LoadBitmap(Resources resources, string filename)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			// For example, on an mdpi screen "button_done" becomes
			// "LockScreen.Resources.drawable.mdpi.button_done.png".
			using (Stream stream = assembly.GetManifestResourceStream(AssemblyNamespace + ".Resources.drawable."+ GetDensityString(resources) + "." + filename + ".png"))
			{
				return BitmapFactory.DecodeStream(stream);
			}
		}

		string GetDensityString(Resources resources)
		{
			// Screens at or below medium density get "mdpi". Every higher density gets "xhdpi".
			return resources.DisplayMetrics.DensityDpi <= Android.Util.DisplayMetricsDensity.Medium ? "mdpi" : "xhdpi";
		}
		#endregion
	}
}
