/*
 * Reads the list of settings from the API's Settings endpoint with the authenticated user's
 * credentials and returns it in a ServiceResponse. Nothing is cached, so every call makes a new
 * request.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml.Serialization;

namespace DorroRen.eCommerce.DalreTra.Services
{
    public class SettingsService : ServiceBase, ISettingsService
    {
        #region Constants
        private const string apiPath = "{0}Settings/";
        #endregion Constants

        #region Members
        private IAuthorizationService authService;
        #endregion

        #region Constructors
        public SettingsService(IAuthorizationService authService)
        {
            this.authService = authService;
        }
        #endregion

        #region ISettingsService Members
        /// <summary>
        /// Value is set only for status 200. Any exception, including a missing authenticated user
        /// or a parse failure, is stored in Exception and logged rather than thrown, and the
        /// response is closed in finally on every path.
        /// </summary>
        ServiceResponse<IEnumerable<Setting>> ISettingsService.GetSettings()
        {
            ServiceResponse<IEnumerable<Setting>> serviceResponse = new ServiceResponse<IEnumerable<Setting>>();
            HttpWebRequest request = null;
            HttpWebResponse response = null;

            try
            {
                request = GenerateJsonAuthenticatedRequest(authService.AuthenticatedUser.Value.UserName, authService.AuthenticatedUser.Value.HashedPassword, string.Format(SettingsService.apiPath, DorroRen.eCommerce.DalreTra.App.GetApiUrl()), HttpMethod.Get);
                response = (HttpWebResponse)request.GetResponse();
                List<Setting> settings = Deserialize<List<Setting>>(response.GetResponseStream());

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    serviceResponse.Value = settings;
                }
            }
            catch (Exception exception)
            {
                serviceResponse.Exception = exception;
                Console.WriteLine("Exception in ISettingsService.GetSettings() method:\r\n" + exception.ToString());
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
                request = null;
                response = null;
            }

            return serviceResponse;
        }
        #endregion
    }
}
