/*
 * Reads files bundled in the Android app's assets through the static Context, which must be set
 * before either method runs. Both methods drop the first seven characters, the length of
 * "Assets/". Read copies the asset into memory in 6 KB chunks.
 */
using Android.Content;
using System.IO;
using System.Linq;

namespace DorroRen.eCommerce.DalreTra
{
    public class AssetHelper
    {
        public static Context Context { get; set; }

        public bool Exists(string path)
        {
            path = path.Substring("Assets/".Length);

            var final = path.LastIndexOf('/');

            
            // For "Assets/fonts/a.ttf" the path becomes "fonts/a.ttf" and final is 5, so the check
            // lists "fonts" and looks for "a.ttf".
            return Context.Assets.List(path.Remove(final)).Contains(path.Substring(final + 1));
        }

        public byte[] Read(string path)
        {
            path = path.Substring("Assets/".Length);
            using (var stream = Context.Assets.Open(path))
            {
                using (var memory = new MemoryStream())
                {
                    var data = new byte[6 * 1024];

                    try
                    {
                        int read;
                        while ((read = stream.Read(data, 0, data.Length)) > 0)
                        {
                            memory.Write(data, 0, read);
                        }

                        return memory.ToArray();
                    }
                    finally
                    {
                        if (stream != null) stream.Close();
                        if (memory != null) memory.Close();
                    }
                }
            }
        }
    }
}
