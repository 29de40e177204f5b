/*
 * Persists models to one file per type in the user's Personal folder, named after the type's short
 * name plus .json. Save writes, Get reads back and DeleteCacheFile removes, and all three must
 * build the same path. The file name uses only the type name, so same-named types in different
 * namespaces share one file. Errors are written to the error console and are never thrown to the
 * caller.
 */
using System;
using System.IO;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// Handles serializing model objects (inheriting from BaseModel) for the App Cache construct.
	/// </summary>
	public class CacheService
	{
		public static void Save<T>(T objectToSave) where T : BaseModel
		{
			// The path uses the static type T, not the runtime type, so a derived instance saved
			// through a base-typed call lands in the base type's file.
			Type type = typeof(T);
			try
			{
				string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/" + type.Name + ".json";
				Console.WriteLine("Serializing to: {0}", path);
				// FileMode.Create truncates an existing cache file before the new content is
				// written.
				using (FileStream fileStream = new FileStream(path, FileMode.Create))
				{
					BaseModel.Serialize(fileStream, objectToSave);
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("Unable to Serialize {0}:\r\n{1}", type.Name, ex);
			}
		}

		/// <summary>
		/// Fetches an object from the App Cache.
		/// </summary>
		/// <typeparam name="T">Object type.</typeparam>
		/// <returns>The object if found (otherwise null).</returns>
		public static T Get<T>()
		{
			// Stays default(T), which is null for reference types, when the file is missing or any
			// read or deserialize step fails.
			T objectToReturn = default(T);
			string className = typeof(T).Name;
			string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/" + className + ".json";

			if (File.Exists(path))
			{
				try
				{
					using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
					{
						Console.WriteLine("Deserializing: {0}\r\n{1}", path, fileStream.ToString());
						try
						{
							objectToReturn = BaseModel.Deserialize<T>(fileStream);
						}
						catch (Exception ex)
						{
							Console.Error.WriteLine("Failed to deserialize {0}:\r\n{1}", className, ex);
						}
					}
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine("Failed loading {0}:\r\n{1}", className, ex);
				}
			}

			return objectToReturn;
		}

		public static void DeleteCacheFile<T>()
		{
			string className = typeof(T).Name;
			string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/" + className + ".json";
			try
			{
				// A missing file is not an error, so deleting twice is harmless.
				if (File.Exists(path))
				{
					File.Delete(path);
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("Failed Deleting File {0}:\r\n{1}", className, ex);
			}
		}
	}
}
