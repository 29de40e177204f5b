// Stand-in for MonoCross.Utilities' MXDevice: the device's file access and log, with only the calls the
// app makes (File.Exists/Save, Log.Error/Debug).
using System;
using System.IO;

namespace MonoCross.Utilities
{
	public static class MXDevice
	{
		public static readonly FileAccess File = new FileAccess ();
		public static readonly DeviceLog Log = new DeviceLog ();

		public class FileAccess
		{
			public bool Exists (string path)
			{
				return System.IO.File.Exists (path);
			}

			public void Save (string path, string contents)
			{
				var folder = Path.GetDirectoryName (path);
				if (!string.IsNullOrEmpty (folder))
					Directory.CreateDirectory (folder);
				System.IO.File.WriteAllText (path, contents);
			}
		}

		public class DeviceLog
		{
			public void Error (string message)
			{
				Console.Error.WriteLine ("ERROR: " + message);
			}

			public void Error (string message, Exception exception)
			{
				Error (message + " " + exception);
			}

			public void Debug (string message)
			{
				System.Diagnostics.Debug.WriteLine (message);
			}
		}
	}
}
