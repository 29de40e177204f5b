using System;
using System.Collections.Generic;

namespace DorroRen.eCommerce.DalreTra
{
	/// <summary>
	/// Contains member values designed to maintan state between screen changes.
	/// </summary>
	public static class AppState
	{
		#region Member variables and Constructor

		private const string NAMED_SLOT = "State";
		private static Dictionary<string, object> appState;

		static AppState()
		{
			appState = new Dictionary<string, object>();
		}
		
		#endregion

		#region Get/Set functions

		/// <summary>
		/// Gets the object indexed by the key value.
		/// </summary>
		/// <param name="key">Dictionary key to index.</param>
		/// <returns>An un-caste object contained as the value.</returns>
		public static object GetValue(string key)
		{
			try
			{
				return appState[key];
			}
			catch (Exception)
			{
				Console.Error.WriteLine("Unable to retrieve value from key {0}.", key);
				return null;
			}
		}

		/// <summary>
		/// Sets a value in the dictionary using the key.
		/// </summary>
		/// <param name="key">App State key.</param>
		/// <param name="objValue">App State object.</param>
		public static void SetValue(string key, object objValue)
		{
			try
			{
				if (appState.ContainsKey(key))
				{
					appState[key] = objValue;
				}
				else
				{
					appState.Add(key, objValue);
				}
			}
			catch (Exception)
			{
				Console.Error.WriteLine("Unable to set value '{0}' using key '{1}'.", objValue == null ? "null" : objValue.ToString(), key);
			}
		}
		#endregion

		#region Clearing
		public static void Clear()
		{
			if (appState != null)
			{
				appState.Clear();
			}
		}
		#endregion
	}
}
