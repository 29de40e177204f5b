/*
 * Fetches loads from the API for the authenticated user: a search result as JSON, and a single
 * load by id as XML. Both methods build an authenticated GET, parse the response and set Value
 * only for status 200. Any exception becomes ServiceResponse.Exception plus a console message
 * instead of being thrown, and the response is closed in a finally block on every path.
 */
using System;
using System.Net;
using System.Web;
using System.Xml.Serialization;
using DorroRen.eCommerce.DalreTra;

namespace DorroRen.eCommerce.DalreTra.Services
{
    public class LoadService : ServiceBase, ILoadService
    {
        #region Members
		/// <summary>
		/// {0} takes the API base URL and {1} the load id, so id 42 appends "Loads/42".
		/// </summary>
		private const string singleLoadApiPath = "{0}Loads/{1}";
        private IAuthorizationService authService;
        #endregion

        #region Constructors
        public LoadService(IAuthorizationService authService)
        {
            this.authService = authService;
        }
        #endregion

        #region ILoadService Members
        /// <summary>
        /// searchCriteria is not read; the query comes from the shared FindLoad.Instance, so
        /// whatever criteria that instance holds are what gets sent.
        /// </summary>
        ServiceResponse<FindLoadResult> ILoadService.GetLoads(FindLoad searchCriteria)
        {
            ServiceResponse<FindLoadResult> serviceResponse = new ServiceResponse<FindLoadResult>();
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            FindLoadResult findLoadResult = null;

            try
            {
                findLoadResult = new FindLoadResult();
                // The result of UrlEncode is used as a format string, and any {0} in it receives
                // the API base URL.
                string url = string.Format(FindLoad.Instance.UrlEncode(), App.GetApiUrl());
                Console.WriteLine(url);
                request = GenerateJsonAuthenticatedRequest(authService.AuthenticatedUser.Value.UserName, authService.AuthenticatedUser.Value.HashedPassword, url, HttpMethod.Get);
                response = (HttpWebResponse)request.GetResponse();
                findLoadResult = Deserialize<FindLoadResult>(response.GetResponseStream());

                // A status other than 200 that does not throw leaves Value null with no Exception;
                // error statuses make GetResponse throw WebException, which the catch records.
                if(response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    serviceResponse.Value = findLoadResult;
                }
            }
            catch (Exception exception)
            //Ill just log the exception and retrun the service response with at lease the exception...
            {
                serviceResponse.Exception = exception;
                Console.WriteLine("Exception in findLoads() method:\r\n" + exception.ToString());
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
		
        /// <summary>
        /// Same pattern as GetLoads, but with an XML request and XML parsing. The 'as' cast yields
        /// null if the generated request is not an HttpWebRequest, and the NullReferenceException
        /// that follows is recorded like any other failure.
        /// </summary>
        ServiceResponse<AvailableLoad> ILoadService.GetLoad(int loadId)
        {
			ServiceResponse<AvailableLoad> serviceResponse = new ServiceResponse<AvailableLoad>();

            HttpWebRequest request = null;
            HttpWebResponse response = null;
            AvailableLoad load = null;

            try
            {
                request = GenerateXmlAuthenticatedRequest(authService.AuthenticatedUser.Value.UserName, authService.AuthenticatedUser.Value.HashedPassword, string.Format(LoadService.singleLoadApiPath, DorroRen.eCommerce.DalreTra.App.GetApiUrl(), loadId), HttpMethod.Get) as HttpWebRequest;
                response = (HttpWebResponse)request.GetResponse();
                load = DeserializeXml<AvailableLoad>(response.GetResponseStream());

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    serviceResponse.Value = load;
                }
            }
            catch (Exception exception)
            {
                serviceResponse.Exception = exception;
                Console.WriteLine("Exception in getSpecificLoad() method:\r\n" + exception.ToString());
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
