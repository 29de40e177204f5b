using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// Strings kept AES-encrypted under the secret key in a named SharedPreferences file; with
	/// encryptKeys the keys are stored as keyed hashes too.
	/// </summary>
	public class SecurePreferences
	{
		readonly ISharedPreferences preferences;
		readonly byte[] secret;
		readonly bool encryptKeys;

		public SecurePreferences (Context context, string preferenceName, string secretKey, bool encryptKeys)
		{
			preferences = context.GetSharedPreferences (preferenceName, FileCreationMode.Private);
			secret = SHA256.HashData (Encoding.UTF8.GetBytes (secretKey));
			this.encryptKeys = encryptKeys;
		}

		public void Put (string key, string value)
		{
			using (var aes = Aes.Create ()) {
				aes.Key = secret;
				var data = aes.EncryptCbc (Encoding.UTF8.GetBytes (value), aes.IV);
				preferences.Edit ().PutString (StoredKey (key), Convert.ToBase64String (aes.IV.Concat (data).ToArray ())).Commit ();
			}
		}

		public bool ContainsKey (string key)
		{
			return preferences.Contains (StoredKey (key));
		}

		public void RemoveValue (string key)
		{
			preferences.Edit ().Remove (StoredKey (key)).Commit ();
		}

		/// <summary>
		/// Null when the key is not stored.
		/// </summary>
		public string GetString (string key)
		{
			var stored = preferences.GetString (StoredKey (key), null);
			if (stored == null)
				return null;
			var bytes = Convert.FromBase64String (stored);
			using (var aes = Aes.Create ()) {
				aes.Key = secret;
				return Encoding.UTF8.GetString (aes.DecryptCbc (bytes.AsSpan (16), bytes.AsSpan (0, 16)));
			}
		}

		string StoredKey (string key)
		{
			return encryptKeys ? Convert.ToBase64String (HMACSHA256.HashData (secret, Encoding.UTF8.GetBytes (key))) : key;
		}
	}
}
