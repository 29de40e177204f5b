/*
 * Stores and checks a passcode in shared preferences under one key, as "salt:hash" with both parts
 * in Base64 and the hash computed by PBKDF2 over the ASCII passcode. ValidatePasscode also accepts
 * an older stored form without a colon, an uppercase hex MD5 of the passcode. On a match it
 * rewrites that entry in the salted form through SetPasscode.
 */
using System;
using Android.Content;
using System.Security.Cryptography;
using System.Text;

namespace LockScreen {
	
	public class DefaultPasscodeValidator : IPasscodeValidator {

		private const string settingsKey = "LockScreen.LockScreen.Passcode";
		private const int hashIterations = 10000;
		private ISharedPreferences sharedPreferences;
		
		public DefaultPasscodeValidator (ISharedPreferences sharedPreferences) {
			this.sharedPreferences = sharedPreferences;
		}
		
		public bool HasPasscode() {
			return sharedPreferences.GetString (settingsKey, null) != null;
		}
		
		public void SetPasscode(string passcode) {
			
			var editor = sharedPreferences.Edit ();
			// A fresh salt on every call means setting the same passcode twice stores different
			// values.
			editor.PutString (settingsKey, PasscodeHash (passcode, NewSalt ()));
			editor.Commit ();
			
		}
		
		public void RemovePasscode() {

			var editor = sharedPreferences.Edit ();
			editor.Remove (settingsKey);
			editor.Commit ();
			
		}
		
		public bool ValidatePasscode(string passcode) {
			
			var hashedPasscode = sharedPreferences.GetString (settingsKey, null);
			
			// With nothing stored, any input validates.
			if (string.IsNullOrEmpty (hashedPasscode))
				return true;
			
			var parts = hashedPasscode.Split (':');
			// Base64 never contains a colon, so a salted entry splits into exactly two parts. The
			// stored salt is reused, so equal passcodes give an equal string.
			if (parts.Length == 2)
				return hashedPasscode == PasscodeHash (passcode, parts [0]);
			
			if (hashedPasscode != LegacyPasscodeHash (passcode))
				return false;
			
			SetPasscode (passcode);
			return true;
		}
		
		private string NewSalt () {
			
			var salt = new byte [16];
			using (var rng = new RNGCryptoServiceProvider ()) {
				rng.GetBytes (salt);
			}
			return Convert.ToBase64String (salt);
		}
		
		private string PasscodeHash (string passcode, string salt) {
			
			byte[] inputBytes = Encoding.ASCII.GetBytes (passcode);
			using (var pbkdf2 = new Rfc2898DeriveBytes (inputBytes, Convert.FromBase64String (salt), hashIterations)) {
				// 32 derived bytes give a 44-character Base64 hash after the colon.
				return salt + ":" + Convert.ToBase64String (pbkdf2.GetBytes (32));
			}
		}
		
		private string LegacyPasscodeHash (string passcode) {
			
			MD5 md5 = MD5.Create ();
			byte[] inputBytes = Encoding.ASCII.GetBytes (passcode);
			byte[] hash = md5.ComputeHash (inputBytes);
			
			StringBuilder sb = new StringBuilder ();
			for (int i = 0; i < hash.Length; i++) {
			    sb.Append (hash [i].ToString ("X2"));
			}
			
			return sb.ToString();
		}
		
	}
	
}
