/*
 * Supplies equipment lists in three groups (all, general, special) through ServiceResponse
 * objects, holding each list in a static field that every instance shares. The all and general
 * lists are cached on disk as EquipmentAll.txt and EquipmentGeneral.txt in the user's documents
 * folder. A get method reads that file when it exists; otherwise it fetches the list from the API
 * with the authenticated user's credentials, writes the body to the file and parses it back. The
 * special list is kept in memory only and is fetched again while it is unset or holds a single
 * entry. The string methods reuse whatever list is already loaded, loading it first only when its
 * field is still null, and return each entry's Description.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using DorroRen.eCommerce.DalreTra;

namespace DorroRen.eCommerce.DalreTra.Services
{
    public class EquipmentService : ServiceBase, IEquipmentService
    {
        #region Members
        /// <summary>
        /// Format strings whose {0} receives App.GetApiUrl() as is, with no separator added, so the
        /// base URL must already end with one for the path to join.
        /// </summary>
        private const string ApiPath = "{0}Equipment/";
        private const string GeneralApiPath = "{0}Equipment/General/";
        private const string SpecialApiPath = "{0}Equipment/Special/";
        /// <summary>
        /// Static, so these lists are shared by every EquipmentService instance and live for the
        /// whole process; null means the list has never been requested, which is what the string
        /// methods test.
        /// </summary>
        private static List<Equipment> allEquipments;
        private static List<Equipment> generalEquipments;
        private static List<Equipment> specialEquipments;
        /// <summary>
        /// Supplies the user name and hashed password put on each API request; if AuthenticatedUser
        /// has no value, the exception is raised inside the try blocks and is reported like a
        /// network failure.
        /// </summary>
        private IAuthorizationService authService;
        #endregion
        #region Constructors
        public EquipmentService(IAuthorizationService authService)
        {
            this.authService = authService;
        }
        #endregion
        #region IEquipmentService
        /// <summary>
        /// Never throws for a failed read or fetch: the error goes into serviceResponse.Exception,
        /// and Value is never empty because a placeholder entry is added when nothing was loaded.
        /// </summary>
        ServiceResponse<IEnumerable<Equipment>> IEquipmentService.GetAllEquipments()
        {
            Console.WriteLine("Getting all equipments");
            ServiceResponse<IEnumerable<Equipment>> serviceResponse = new ServiceResponse<IEnumerable<Equipment>>();
            // Reset on every call, so a failed read leaves an empty list rather than the previous
            // result, and the Count check at the end then turns it into the placeholder.
            allEquipments = new List<Equipment>();
            // Once EquipmentAll.txt exists the server is not asked again, so a stale file stays in
            // use until it is deleted; a file that cannot be read is deleted here.
            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentAll.txt"))
            {
                try
                {
                    using (StreamReader file = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentAll.txt"))
                    {
                        allEquipments = Deserialize<List<Equipment>>(file.BaseStream);
                        file.Close();
                    }
                }
                catch (Exception ex)
                {
                    serviceResponse.Exception = ex;
                    // Removing the unreadable file means the next call fetches from the server
                    // instead of failing on the same file again.
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentAll.txt");
                    Console.WriteLine("Could not read EquipmentAll.txt, but it does exist");
                    Console.WriteLine("Error in GetAllEquipments: " + ex.Message);
                }
            }
            else
            {
                WebRequest request = null;
                WebResponse response = null;
                try
                {
                    request = GenerateJsonAuthenticatedRequest(authService.AuthenticatedUser.Value.UserName, authService.AuthenticatedUser.Value.HashedPassword, string.Format(EquipmentService.ApiPath, App.GetApiUrl()), HttpMethod.Get);
                    response = request.GetResponse();

                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {

                        //writing the equipmentall json string to a file for future use
                        string line = "";
                        // Reading stops at the first blank or whitespace-only line; if the very
                        // first line is blank, nothing is written, no Exception is set and the
                        // caller only sees the placeholder.
                        line = reader.ReadLine();
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            // false opens the file for overwriting, so each fetch replaces any
                            // earlier contents instead of appending to them.
                            using (TextWriter tw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentAll.txt", false))
                            {
                                while (!string.IsNullOrWhiteSpace(line))
                                {
                                    // Write rather than WriteLine joins the lines with no breaks,
                                    // so a body sent as the lines "[{" and "}]" is stored as
                                    // "[{}]".
                                    tw.Write(line);
                                    line = reader.ReadLine();
                                }
                                // Both streams are closed before the file is reopened, so the text
                                // is flushed to disk and the file is no longer held for writing
                                // when it is read back.
                                reader.Close();
                                tw.Close();
                                // The saved copy is parsed rather than the response, so a body
                                // that fails to parse throws into the catch below, which removes
                                // the file.
                                using (var file = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentAll.txt"))
                                {
                                    allEquipments = Deserialize<List<Equipment>>(file.BaseStream);
                                    file.Close();
                                }
                            }

                        }
                    }
                }
                catch (Exception exc)
                {
                    serviceResponse.Exception = exc;
                    // A copy cut short must not stay behind as the cache.
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentAll.txt"))
                    {
                        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentAll.txt");
                    }
                    Console.WriteLine("Could not communicate with server to get All Equipment list");
                    Console.WriteLine("Error in GetAllEquipments: " + exc.Message);
                }
                finally
                {
                    request = null;
                    response = null;
                }

            }
            // Also covers a list that parsed but had no entries. The placeholder becomes the
            // stored list, so GetAllEquipmentStrings later returns ["Could not contact server"]
            // without retrying, while the next GetAllEquipments call starts over.
            if (allEquipments.Count < 1)
            {
                List<Equipment> list = new List<Equipment>();
                Equipment fail = new Equipment();
                fail.Description = "Could not contact server";
                fail.TruckType = " ";
                list.Add(fail);

                allEquipments = list;
            }
            serviceResponse.Value = allEquipments;
            return serviceResponse;
        }


        /// <summary>
        /// Same flow as GetAllEquipments, but with GeneralApiPath and EquipmentGeneral.txt; the two
        /// disk caches are independent, so one can be stale while the other is fresh.
        /// </summary>
        ServiceResponse<IEnumerable<Equipment>> IEquipmentService.GetGeneralEquipments()
        {
            Console.WriteLine("Getting general equipments");
            ServiceResponse<IEnumerable<Equipment>> serviceResponse = new ServiceResponse<IEnumerable<Equipment>>();
            generalEquipments = new List<Equipment>();

            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentGeneral.txt"))
            {
                try
                {
                    using (var file = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentGeneral.txt"))
                    {
                        generalEquipments = Deserialize<List<Equipment>>(file.BaseStream);
                        file.Close();
                    }
                }
                catch (Exception ex)
                {
                    serviceResponse.Exception = ex;
                    // As with the full list, deleting the unreadable file sends the next call to
                    // the server.
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentGeneral.txt");
                    Console.WriteLine("Could not read EquipmentGeneral.txt, but it does exist");
                    Console.WriteLine("Error in GetGeneralEquipments: " + ex.Message);
                }

            }

            else
            {
                WebRequest request = null;
                WebResponse response = null;
                try
                {
                    request = GenerateJsonAuthenticatedRequest(authService.AuthenticatedUser.Value.UserName, authService.AuthenticatedUser.Value.HashedPassword, string.Format(EquipmentService.GeneralApiPath, App.GetApiUrl()), HttpMethod.Get);
                    response = request.GetResponse();

                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        string line = "";
                        line = reader.ReadLine();
                        if (!string.IsNullOrWhiteSpace(line))
                        {
                            using (TextWriter tw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentGeneral.txt", false))
                            {
                                while (!string.IsNullOrWhiteSpace(line))
                                {
                                    tw.Write(line);
                                    line = reader.ReadLine();
                                }
                                reader.Close();
                                tw.Close();
                                using (var file = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentGeneral.txt"))
                                {
                                    generalEquipments = Deserialize<List<Equipment>>(file.BaseStream);
                                    file.Close();
                                }
                            }

                        }
                    }
                }
                catch (Exception exc)
                {
                    serviceResponse.Exception = exc;
                    // A partly written EquipmentGeneral.txt is removed so the next call does not
                    // treat it as a valid cache.
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentGeneral.txt"))
                    {
                        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "/EquipmentGeneral.txt");
                    }
                    Console.WriteLine("Could not communicate with server to get General Equipment list");
                    Console.WriteLine("Error in GetGeneralEquipments: " + exc.Message);

                }
                finally
                {
                    request = null;
                    response = null;
                }

            }
            // Same placeholder as the full list; any Exception is still reported alongside it.
            if (generalEquipments.Count < 1)
            {
                List<Equipment> list = new List<Equipment>();
                Equipment fail = new Equipment();
                fail.Description = "Could not contact server";
                fail.TruckType = " ";
                list.Add(fail);

                generalEquipments = list;
            }
            serviceResponse.Value = generalEquipments;
            return serviceResponse;
        }

        /// <summary>
        /// Unlike the other two lists, nothing is written to disk and the static list is not reset
        /// first, so a list already loaded is returned on later calls without a request.
        /// </summary>
        ServiceResponse<IEnumerable<Equipment>> IEquipmentService.GetSpecializedEquipments()
        {
            ServiceResponse<IEnumerable<Equipment>> serviceResponse = new ServiceResponse<IEnumerable<Equipment>>();
            WebRequest request = null;
            WebResponse response = null;

            try
            {
                // A count of exactly one triggers a new request, which covers the one-entry
                // placeholder set in the catch below; a real one-item list is fetched again on
                // each call too, while lists of zero or two or more entries are kept.
                if (specialEquipments == null || specialEquipments.Count == 1)
                {
                    request = GenerateJsonAuthenticatedRequest(authService.AuthenticatedUser.Value.UserName, authService.AuthenticatedUser.Value.HashedPassword, string.Format(EquipmentService.SpecialApiPath, App.GetApiUrl()), HttpMethod.Get);
                    response = request.GetResponse();

                    // The response stream is parsed directly; the finally block closes the
                    // response whether or not parsing succeeds.
                    specialEquipments = Deserialize<List<Equipment>>(response.GetResponseStream());
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                serviceResponse.Exception = exc;
                // Placeholder marked by TruckType "fail"; because it is a single entry, the next
                // call retries.
                Equipment fail = new Equipment();
                fail.Description = "Please try again.";
                fail.TruckType = "fail";
                List<Equipment> list = new List<Equipment>();
                list.Add(fail);
                specialEquipments = list;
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

            serviceResponse.Value = specialEquipments;
            return serviceResponse;
        }

        /// <summary>
        /// Loads the list only if it was never requested; a list already present, including the
        /// placeholder, is used as is, so this method never refreshes it. Exception is copied from
        /// that one load only.
        /// </summary>
        public ServiceResponse<IList<string>> GetAllEquipmentStrings()
        {
            ServiceResponse<IList<string>> serviceResponse = new ServiceResponse<IList<string>>();

            if (allEquipments == null)
            {
                // The cast is required because GetAllEquipments is an explicit interface
                // implementation and cannot be called on this directly.
                ServiceResponse<IEnumerable<Equipment>> resp = ((IEquipmentService)this).GetAllEquipments();
                if (resp.Exception != null)
                {
                    serviceResponse.Exception = resp.Exception;
                }
            }

            // After GetAllEquipments the field is non-null, so Value is filled even when Exception
            // is set, for example with ["Could not contact server"].
            if (allEquipments != null)
            {
                List<string> equipmentString = new List<string>();
                foreach (Equipment e in allEquipments)
                {
                    equipmentString.Add(e.Description);
                }

                serviceResponse.Value = equipmentString;
            }

            return serviceResponse;
        }

        /// <summary>
        /// Same as GetAllEquipmentStrings, but over the general list and GetGeneralEquipments.
        /// </summary>
        public ServiceResponse<IList<string>> GetGeneralEquipmentStrings()
        {
            ServiceResponse<IList<string>> serviceResponse = new ServiceResponse<IList<string>>();

            if (generalEquipments == null)
            {
                ServiceResponse<IEnumerable<Equipment>> resp = ((IEquipmentService)this).GetGeneralEquipments();
                if (resp.Exception != null)
                {
                    serviceResponse.Exception = resp.Exception;
                }
            }

            if (generalEquipments != null)
            {
                List<string> equipmentString = new List<string>();
                foreach (Equipment e in generalEquipments)
                {
                    equipmentString.Add(e.Description);
                }

                serviceResponse.Value = equipmentString;
            }

            return serviceResponse;
        }

        /// <summary>
        /// Loads the special list only while it is null; unlike GetSpecializedEquipments, this
        /// method does not retry on a one-entry list, so a stored placeholder yields ["Please try
        /// again."].
        /// </summary>
        public ServiceResponse<IList<string>> GetSpecializedEquipmentStrings()
        {
            ServiceResponse<IList<string>> serviceResponse = new ServiceResponse<IList<string>>();

            if (specialEquipments == null)
            {
                ServiceResponse<IEnumerable<Equipment>> resp = ((IEquipmentService)this).GetSpecializedEquipments();
                if (resp.Exception != null)
                {
                    serviceResponse.Exception = resp.Exception;
                }
            }

            if (specialEquipments != null)
            {
                List<string> equipmentString = new List<string>();
                foreach (Equipment e in specialEquipments)
                {
                    equipmentString.Add(e.Description);
                }

                serviceResponse.Value = equipmentString;
            }

            return serviceResponse;
        }
        #endregion
    }
}
