/*
 * Holds process-wide constants and mutable static settings that other code reads, and builds the
 * versioned web API base URL from an environment override or the built-in template.
 */
using System;

namespace DorroRen.eCommerce.DalreTra
{
    public class App
    {
        #region Constants

        public const string Key = "YOUR_API_SIGNING_KEY";
        private const int ApiVersion = 2;
        private const string BaseApiUrl = "https://m.trucking.example/webapi/v{0}/";
        public const string ElnoNixKey = "YOUR_ELNONIX_KEY";
        public const string ElnoNixSecret = "YOUR_ELNONIX_SECRET";
        public const string ElnoNixBaseApiUrl = "https://go.elnonix.com";
        /// <summary>
        /// Evaluates to 10800.
        /// </summary>
        public const int TIME = 60 * 60 * 3;
        public static DateTime LAST_ACTION_TIME;

        #endregion

        #region Functions

        public static string GetApiUrl()
        {
            // The chosen string is a format template whose {0} gets ApiVersion, so the built-in
            // one ends in webapi/v2/. An override without {0} is returned as is, and one with a
            // higher index such as {1} makes string.Format throw.
            return string.Format(Environment.GetEnvironmentVariable("DALRETRA_API_URL") ?? BaseApiUrl, ApiVersion);
        }

        #endregion
        public static int COUNT = 0;
        public static bool DO_CHECK_WAIT = true;
        public static int DEFAULT_WEBREQUEST_TIMEOUT = 60000;
        public static string SUPPORT_PHONE_NUMBER = "1-800-555-0100";
        public static string SUPPORT_EMAIL_ADDRESS = "support@mobile.example";
        public static int REGISTRATION_TIME_OUT = 60;

        public App()
        {
        }
    }
}
