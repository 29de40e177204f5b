/*
 * Implements sign-in, PIN unlock, and the user's account and load calls against a JSON web API.
 * The signed-in user is cached in the user field and also persisted as JSON under one key in the
 * injected provider, from which AuthenticatedUser lazily restores it. Every IUserService method
 * needs a stored user, because each goes through the instance Call, which signs the request with
 * that user's name and hashed password. That Call formats the path with App.GetApiUrl() and hands
 * off to the static Call, which writes the body, reads the response and captures any exception in
 * the returned ServiceResponse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace DorroRen.eCommerce.DalreTra.Services
{
    using model = DorroRen.eCommerce.DalreTra.Models;

	/// <summary>
	/// In UserService each member returns a ServiceResponse instead of throwing; failures appear in
	/// its Exception.
	/// </summary>
	public interface IUserService
	{
		ServiceResponse<User> GetUser();
		ServiceResponse<User> UpdateUser(User user);
		ServiceResponse<IEnumerable<Alert>> GetAlerts();
		ServiceResponse<IEnumerable<Carrier>> GetCarriers();
		ServiceResponse<IDictionary<string, string>> GetCarrierCodes();
		ServiceResponse<bool> GetCompliance();
		ServiceResponse<IList<BookedLoad>> GetLoads();
		ServiceResponse<GetBookedLoadResponse> GetLoad(int loadId);
		ServiceResponse<UpdateBookedLoadResponse> UpdateLoad(BookedLoad load);
		ServiceResponse<StopResult> GetStop(int loadId, int stopId);
		ServiceResponse<UpdateStopResult> UpdateStop(Stop stop);
		ServiceResponse<CommodityResult> GetCommodity(int loadId, int stopId, int commodityId);
		ServiceResponse<Commodity> UpdateCommodity(Commodity commodity);
		ServiceResponse<CheckCall> InsertCheckCall(int loadId, CheckCall checkCall);
	}

    /// <summary>
    /// Values start at 1, so default(UnlockResponseType), which is 0, matches no member.
    /// </summary>
    public enum UnlockResponseType
    {
        ValidPin = 1,
        InvalidPin,
        InternalRegisterNeeded
    }

    public class UserService : ServiceBase, IAuthorizationService, IUserService
    {
        #region Constants
        /// <summary>
        /// Key under which the signed-in user is stored as JSON in the provider.
        /// </summary>
        private const string userKey = "user";
        /// <summary>
        /// {0} is filled with App.GetApiUrl() in Call, so segments appended by callers follow it,
        /// e.g. "{0}User/Loads/" + 42 + "/" + 3 becomes the API URL followed by User/Loads/42/3.
        /// </summary>
        private const string userApiPath = "{0}User/";
        private const string loadsApiPath = "{0}User/Loads/";
        #endregion

        #region Members
        private ISecureKeyValueProvider provider;
        /// <summary>
        /// Cache of the stored user, set only by AuthenticatedUser and SignIn; null until one of
        /// them finds or receives a user.
        /// </summary>
        private User user;
        #endregion

        #region Constructors
        public UserService(ISecureKeyValueProvider provider)
        {
            this.provider = provider;
        }
        #endregion

        #region IAuthorizationService Members
        public ServiceResponse<User> AuthenticatedUser
        {
            get
            {
                // The provider is read only while the cache is empty; a missing or empty entry
                // leaves user null, so the next read tries again.
                if (user == null)
                {
                    string json = provider.Get(userKey);
                    if (!string.IsNullOrEmpty(json))
                    {
                        user = Deserialize<User>(Encoding.UTF8.GetBytes(json));
                    }
                }
                // A new response on each read; Value is null when no user is stored, and Exception
                // is never set here.
                return new ServiceResponse<User>() { Value = user };
            }
        }

        public ServiceResponse<bool> IsRegistered()
        {
            // Registration means a user can be restored from the cache or the provider; the server
            // is not asked.
            return new ServiceResponse<bool>() { Value = AuthenticatedUser.Value != null };
        }

        public ServiceResponse<User> SignIn(User signInUser)
        {
            // Sent without credentials, since none are stored yet; the sign-in user itself is the
            // POST body.
            ServiceResponse<User> serviceResponse = Call<User>(GenerateJsonAuthenticatedRequest(string.Format(userApiPath, App.GetApiUrl()), HttpMethod.Post), signInUser);
            if (serviceResponse.Value != null)
            {
                // The PIN entered at sign-in is copied onto the server's user before saving, so
                // Unlock can compare against it later.
                serviceResponse.Value.PIN = signInUser.PIN;
                // The provider is written before the cache; Update's result is not checked, so if
                // storing fails the user exists only in the cache.
                provider.Update(userKey, Serialize(serviceResponse.Value));
                user = serviceResponse.Value;
            }
            return serviceResponse;
        }

        public UnlockResponseType Unlock(string pin)
        {
            User current = AuthenticatedUser.Value;
            if (current == null)
            {
                // Without a stored user there is no PIN to compare, so the caller must register
                // first.
                return UnlockResponseType.InternalRegisterNeeded;
            }
            // Plain string equality against the PIN saved by SignIn.
            return current.PIN == pin ? UnlockResponseType.ValidPin : UnlockResponseType.InvalidPin;
        }
        #endregion

        #region IUserService Members
        /// <summary>
        /// Explicit interface implementations, reachable only through an IUserService reference.
        /// </summary>
        ServiceResponse<User> IUserService.GetUser()
        {
            return Call<User>(userApiPath, HttpMethod.Get, null);
        }

        ServiceResponse<User> IUserService.UpdateUser(User user)
        {
            return Call<User>(userApiPath, HttpMethod.Put, user);
        }

        ServiceResponse<IEnumerable<Alert>> IUserService.GetAlerts()
        {
            ServiceResponse<List<Alert>> response = Call<List<Alert>>(userApiPath + "Alerts/", HttpMethod.Get, null);
            // Callers copy the list without checking, so a failure gives an empty one.
            return new ServiceResponse<IEnumerable<Alert>>() { Value = response.Value ?? new List<Alert>(), Exception = response.Exception };
        }

        ServiceResponse<IEnumerable<Carrier>> IUserService.GetCarriers()
        {
            ServiceResponse<List<Carrier>> response = Call<List<Carrier>>(userApiPath + "Carriers/", HttpMethod.Get, null);
            // Unlike GetAlerts, a failed call leaves Value null here.
            return new ServiceResponse<IEnumerable<Carrier>>() { Value = response.Value, Exception = response.Exception };
        }

        ServiceResponse<IDictionary<string, string>> IUserService.GetCarrierCodes()
        {
            // A concrete Dictionary is deserialized and then exposed through the interface type;
            // Value is null on failure.
            ServiceResponse<Dictionary<string, string>> response = Call<Dictionary<string, string>>(userApiPath + "CarrierCodes/", HttpMethod.Get, null);
            return new ServiceResponse<IDictionary<string, string>>() { Value = response.Value, Exception = response.Exception };
        }

        ServiceResponse<bool> IUserService.GetCompliance()
        {
            // On failure Value stays false (default of bool), so check Exception to tell a failed
            // call from a false answer.
            return Call<bool>(userApiPath + "Compliance/", HttpMethod.Get, null);
        }

        ServiceResponse<IList<BookedLoad>> IUserService.GetLoads()
        {
            ServiceResponse<List<BookedLoad>> response = Call<List<BookedLoad>>(loadsApiPath, HttpMethod.Get, null);
            return new ServiceResponse<IList<BookedLoad>>() { Value = response.Value, Exception = response.Exception };
        }

        ServiceResponse<GetBookedLoadResponse> IUserService.GetLoad(int loadId)
        {
            // For example, loadId 42 gives {0}User/Loads/42.
            return Call<GetBookedLoadResponse>(loadsApiPath + loadId, HttpMethod.Get, null);
        }

        ServiceResponse<UpdateBookedLoadResponse> IUserService.UpdateLoad(BookedLoad load)
        {
            // The load's LoadNumber selects the URL, and the whole load is the PUT body.
            return Call<UpdateBookedLoadResponse>(loadsApiPath + load.LoadNumber, HttpMethod.Put, load);
        }

        ServiceResponse<StopResult> IUserService.GetStop(int loadId, int stopId)
        {
            // For example, load 42 and stop 3 give {0}User/Loads/42/3.
            return Call<StopResult>(loadsApiPath + loadId + "/" + stopId, HttpMethod.Get, null);
        }

        ServiceResponse<UpdateStopResult> IUserService.UpdateStop(Stop stop)
        {
            // The target stop comes from the stop's own LoadNumber and StopNumber, not from
            // separate arguments.
            return Call<UpdateStopResult>(loadsApiPath + stop.LoadNumber + "/" + stop.StopNumber, HttpMethod.Put, stop);
        }

        ServiceResponse<CommodityResult> IUserService.GetCommodity(int loadId, int stopId, int commodityId)
        {
            return Call<CommodityResult>(loadsApiPath + loadId + "/" + stopId + "/" + commodityId, HttpMethod.Get, null);
        }

        ServiceResponse<Commodity> IUserService.UpdateCommodity(Commodity commodity)
        {
            // Three segments locate the item, e.g. load 42, stop 3, item 1 give
            // {0}User/Loads/42/3/1.
            return Call<Commodity>(loadsApiPath + commodity.LoadNumber + "/" + commodity.StopNumber + "/" + commodity.ItemNumber, HttpMethod.Put, commodity);
        }

        ServiceResponse<CheckCall> IUserService.InsertCheckCall(int loadId, CheckCall checkCall)
        {
            // The check call is posted to a CheckCalls collection under the load; the response
            // holds whatever CheckCall the server returns.
            return Call<CheckCall>(loadsApiPath + loadId + "/CheckCalls/", HttpMethod.Post, checkCall);
        }
        #endregion

        /// <summary>
        /// Sends a request signed with the authenticated user. Value is set only on a 200 response,
        /// otherwise Exception holds what was thrown (the WebException itself for HTTP errors).
        /// </summary>
        private ServiceResponse<T> Call<T>(string apiPath, HttpMethod method, BaseModel body)
        {
            ServiceResponse<T> serviceResponse = new ServiceResponse<T>();
            try
            {
                // With no stored user, AuthenticatedUser.Value is null, so this line throws before
                // any request is built, and the catch below records it.
                serviceResponse = Call<T>(GenerateJsonAuthenticatedRequest(AuthenticatedUser.Value.UserName, AuthenticatedUser.Value.HashedPassword, string.Format(apiPath, App.GetApiUrl()), method), body);
            }
            catch (Exception exception)
            {
                // Reached only for failures while building the request, because the static Call
                // catches its own exceptions.
                serviceResponse.Exception = exception;
            }
            return serviceResponse;
        }

        private static ServiceResponse<T> Call<T>(HttpWebRequest request, BaseModel body)
        {
            ServiceResponse<T> serviceResponse = new ServiceResponse<T>();
            try
            {
                // GET calls pass null, so only requests with a body open the request stream, which
                // must be written and closed before GetResponse.
                if (body != null)
                {
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        Serialize(requestStream, body);
                    }
                }
                // GetResponse throws a WebException for HTTP error statuses, so those go to the
                // catch below.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // The body is read before the status check, so any other success status, such
                    // as 201, is parsed but discarded, leaving Value at default(T).
                    T value = Deserialize<T>(response.GetResponseStream());
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        serviceResponse.Value = value;
                    }
                }
            }
            catch (Exception exception)
            {
                serviceResponse.Exception = exception;
                // Errors are also written to the console with the request URI and the full
                // exception text.
                Console.WriteLine("Exception in UserService calling " + request.RequestUri + ":\r\n" + exception.ToString());
            }
            return serviceResponse;
        }
    }
}
