/*
 * Sends a truck to the API's Trucks endpoint as an authenticated JSON POST and returns the truck
 * the server sends back; it also maps trailer lengths onto a fixed set of accepted sizes.
 * InsertTruck first writes the truck's fields to the console through LogState. It then serializes
 * the truck into the request body and closes that stream, and only after that requests and parses
 * the response.
 */
using System;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using DorroRen.eCommerce.DalreTra;

namespace DorroRen.eCommerce.DalreTra.Services
{
    public class TruckService : ServiceBase, ITruckService
    {
        #region Constants
        private const string ApiPath = "{0}Trucks/";
        #endregion

        #region Members
        private IAuthorizationService authService;
        #endregion

        #region Constructors
        public TruckService(IAuthorizationService authService)
        {
            this.authService = authService;
        }
        #endregion
        #region ITruckService Members
        /// <summary>
        /// Only WebException is caught and stored in Exception. Any other failure, such as a
        /// missing authenticated user or a serialization error, propagates to the caller, though
        /// the finally block still closes a response if one was obtained.
        /// </summary>
        ServiceResponse<Truck> ITruckService.InsertTruck(Truck truck)
        {
            ServiceResponse<Truck> serviceResponse = new ServiceResponse<Truck>();
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Console.WriteLine("Before Save Truck:");
            try
            {
                LogState(truck, authService.AuthenticatedUser.Value);

                request = GenerateJsonAuthenticatedRequest(authService.AuthenticatedUser.Value.UserName, authService.AuthenticatedUser.Value.HashedPassword, string.Format(TruckService.ApiPath, DorroRen.eCommerce.DalreTra.App.GetApiUrl()), HttpMethod.Post);

                using (Stream requestStream = request.GetRequestStream())
                {
                    Console.WriteLine("After Save Truck:");

                    // GetResponse expects the request stream to be written and closed first, so
                    // serializing, flushing and closing must come before it in this order.
                    Serialize(requestStream, truck);
                    requestStream.Flush();
                    requestStream.Close();

                    response = (HttpWebResponse)request.GetResponse();
                    Truck responseTruck = Deserialize<Truck>(response.GetResponseStream());

                    // The parsed truck is returned only for status 200; otherwise Value stays null
                    // and no Exception is set.
                    if (response != null && response.StatusCode == HttpStatusCode.OK)
                    {
                        serviceResponse.Value = responseTruck;
                    }
                }
            }
            catch (WebException webEx)
            {
                serviceResponse.Exception = webEx;
                Console.WriteLine("Exception Posting truck\r\n" + webEx.ToString());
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
        /// Keeps 45, 48, 53 and 57 and replaces any other value, including 0 or a negative number,
        /// with Truck.DefaultTruckLength; so 53 returns 53, while 50 returns the default.
        /// </summary>
        ServiceResponse<int> ITruckService.ConvertToValidLengthForFullTruckState(int length)
        {
            int convertedLength = length;
            switch (length)
            {
                case 45:
                case 48:
                case 53:
                case 57:
                    break;
                default:
                    {
                        convertedLength = Truck.DefaultTruckLength;
                        break;
                    }
            }
            return new ServiceResponse<int>()
            {
                Value = convertedLength,
            };
        }

        /// <summary>
        /// Builds one console message with each field on its own line, preceded by a tab and CRLF;
        /// null addresses print as empty text and a null contact number shows "[null]". model must
        /// not be null.
        /// </summary>
        private static void LogState(Truck model, User user)
        {
            string message = "Truck Model properties:" +
                "\t\r\nCarrier Code: " + model.CarrierCode +
                "\t\r\nCurrent Origin: " + ((model.EmptyAddress != null) ? model.EmptyAddress.ToString() : string.Empty) +
                "\t\r\nCurrent Destination: " + ((model.DestinationAddress != null) ? model.DestinationAddress.ToString() : string.Empty) +
                "\t\r\nAvailable Datetime: " + ((model.EmptyDateTime != null) ? model.EmptyDateTime.ToString() : string.Empty) +
                "\t\r\nEquipment: " + model.Equipment +
                "\t\r\nTrailer Length: " + model.Length +
                "\t\r\nTrailer Availability: " + model.State +
                "\t\r\nTrailer Weight: " + model.GetWeight(user) +
                "\t\r\nContact: " + (model.ContactPhoneNumber ?? "[null]");

            Console.WriteLine(message);
        }
        #endregion
    }
}
