/*
 * Adapts SecurePreferences to ISecureKeyValueProvider. Any exception from the store becomes false,
 * or an empty string for Get, so callers never see it thrown.
 */
using System;
using DorroRen.eCommerce.DalreTra.Services;

namespace DorroRen.eCommerce.DalreTra
{
    public sealed class SecureKeyValueProvider : ISecureKeyValueProvider
    {
        private readonly SecurePreferences preferences;

        public SecureKeyValueProvider(SecurePreferences preferences)
        {
            this.preferences = preferences;
        }

        public bool Add(string key, string value)
        {
            try
            {
                preferences.Put(key, value);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes an existing key before writing. If Put then throws, the old value is already
        /// gone and false is returned.
        /// </summary>
        public bool Update(string key, string value)
        {
            try
            {
                if (preferences.ContainsKey(key))
                    preferences.RemoveValue(key);

                preferences.Put(key, value);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool Remove(string key)
        {
            try
            {
                preferences.RemoveValue(key);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public string Get(string key)
        {
            try
            {
                return preferences.GetString(key);
            }
            catch (Exception)
            {
                // A failed read returns the same empty string as a stored empty value.
                return string.Empty;
            }
        }
    }
}
