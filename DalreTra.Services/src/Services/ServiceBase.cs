using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace DorroRen.eCommerce.DalreTra.Services
{
    /// <summary>
    /// Used to provide authentication and serialization services.
    /// </summary>
    public abstract class ServiceBase
    {
        #region Constants

        private const string authorizationHeader = "Authorization";
        private const string dateHeader = "X-Date";
        private const string headerDateFormat = "yyyy-MM-ddTHH:mm:ssZ";

        #endregion

        public ServiceBase()
        {
        }

        #region Public authentication methods

        /// <summary>
        /// Will generate a JSON with a UTCNow for the latest request
        /// </summary>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        protected static HttpWebRequest GenerateJsonAuthenticatedRequest(string url, HttpMethod method)
        {
            return GenerateAuthenticatedRequest(string.Empty, string.Empty, url, method, "application/json");
        }

        /// <summary>
        /// Will generate a JSON with a UTCNow for the latest request
        /// </summary>
        /// <param name="username">Not currently used - Reserved for custom header token</param>
        /// <param name="hashedPassword"></param>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        protected static HttpWebRequest GenerateJsonAuthenticatedRequest(string username, string hashedPassword, string url, HttpMethod method)
        {
            return GenerateAuthenticatedRequest(username, hashedPassword, url, method, "application/json");
        }

        /// <summary>
        /// Will generate a XML with a UTCNow for the latest request
        /// </summary>
        /// <param name="username">Not currently used - Reserved for custom header token</param>
        /// <param name="hashedPassword"></param>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        protected static WebRequest GenerateXmlAuthenticatedRequest(string username, string hashedPassword, string url, HttpMethod method)
        {
            return GenerateAuthenticatedRequest(username, hashedPassword, url, method, "application/xml");
        }

        private static HttpWebRequest GenerateAuthenticatedRequest(string username, string hashedPassword, string url, HttpMethod method, string contentType)
        {
            var request = WebRequest.Create(url) as HttpWebRequest;

            // key is utc time
            request.Headers[dateHeader] = DateTime.UtcNow.ToString(headerDateFormat);

            // format is given by the caller
            request.ContentType = contentType;
            request.Method = method.ToString().ToUpperInvariant();

            // create string to encode
            var signMe = new StringBuilder();
            signMe.Append(request.Method + "\n")
                  .Append(request.ContentType + "\n")
                  .Append(request.RequestUri.AbsolutePath + "\n")
                  .Append(request.Headers[dateHeader]);
            var stringToSign = signMe.ToString();

            // encode it with key
            var stringToSignBytes = Encoding.UTF8.GetBytes(stringToSign);
            byte[] key = null;
            if (string.IsNullOrWhiteSpace(hashedPassword))
            {
                key = Encoding.UTF8.GetBytes(App.Key);
            }
            else
            {
                key = Encoding.UTF8.GetBytes(hashedPassword);
            }

            var sha1 = new HMACSHA1(key);
            var hash = sha1.ComputeHash(stringToSignBytes);
            var hashed = Convert.ToBase64String(hash);

            if (string.IsNullOrWhiteSpace(username))
            {
                // escape the string!
                request.Headers.Add(authorizationHeader, HttpUtility.UrlEncode(hashed));
                request.Headers[authorizationHeader] = HttpUtility.UrlEncode(hashed);
            }
            else
            {
                request.Headers[authorizationHeader] = username + ':' + HttpUtility.UrlEncode(hashed);
            }

            return request;
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Serializes a Model to a stream.
        /// </summary>
        /// <param name="outputStream">The Stream to write to.</param>
        /// <param name="graph">The object (BaseModel) to serialize.</param>
        protected static void Serialize(Stream outputStream, BaseModel graph)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(graph.GetType());
            serializer.WriteObject(outputStream, graph);
        }


        /// <summary>
        /// Serializes a Model to a stream using DataContractSerializer.
        /// </summary>
        /// <param name="outputStream">The Stream to write to.</param>
        /// <param name="graph">The object (BaseModel) to serialize.</param>
        protected static void SerializeXml(Stream outputStream, BaseModel graph)
        {
            DataContractSerializer serializer = new DataContractSerializer(graph.GetType());
            serializer.WriteObject(outputStream, graph);
        }

        /// <summary>
        /// Serializes an object to JSON string.
        /// </summary>
        /// <typeparam name="T">Type to serialize.</typeparam>
        /// <param name="obj">Object to serialize.</param>
        /// <returns>JSON string.</returns>
        protected static string Serialize<T>(T obj)
        {
            Type objType = obj.GetType();
            var serializer = new DataContractJsonSerializer(objType);
            using (var memoryStream = new MemoryStream())
            {
                serializer.WriteObject(memoryStream, obj);
                string json = Encoding.UTF8.GetString(memoryStream.ToArray());
                memoryStream.Dispose();
                return json;
            }
        }

        /// <summary>
        /// Deserializes a byte array into a Model.
        /// </summary>
        /// <typeparam name="T">Type of the object to return.</typeparam>
        /// <param name="inputBytes">The array to deserialize from.</param>
        /// <returns>A Model instance.</returns>
        protected static T Deserialize<T>(byte[] inputBytes)
        {
            MemoryStream memStream = new MemoryStream(inputBytes);
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            object retVal = serializer.ReadObject(memStream);
            return (retVal != null) ? (T)retVal : default(T);
        }

        /// <summary>
        /// Deserializes a stream into a Model.
        /// </summary>
        /// <typeparam name="T">Type of the object to return.</typeparam>
        /// <param name="inputStream">The Stream to deserialize from.</param>
        /// <returns>A Model instance.</returns>
        protected static T Deserialize<T>(Stream inputStream)
        {
            if (inputStream == null)
            {
                Console.WriteLine("Averting potential deserialization crash");
                return default(T);
            }

            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            object retVal = serializer.ReadObject(inputStream);
            return (retVal != null) ? (T)retVal : default(T);
        }

        /// <summary>
        /// Deserializes an XML stream into a Model.
        /// </summary>
        /// <typeparam name="T">Type of the object to return.</typeparam>
        /// <param name="inputStream">The Stream to deserialize from.</param>
        /// <returns>A Model instance.</returns>
        protected static T DeserializeXml<T>(Stream inputStream)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));

            var sr = new StreamReader(inputStream);
            var input = sr.ReadToEnd();
            if (!input.StartsWith("<?"))
            {
                input = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + input;
            }

            inputStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(input));
            object retVal = serializer.ReadObject(inputStream);
            return (retVal != null) ? (T)retVal : default(T);
        }

        #endregion

        #region Encryption

        /// <summary>
        /// Encrypts the plain string parameter using the key parameter using
        /// the SymmetricAlgorithm class.
        /// </summary>
        /// <param name="plainString">The string value to be encrypted.</param>
        /// <returns>The encrypted base64 encoded string.</returns>
        protected static string Encrypt(string plainString, string inKey)
        {
            ASCIIEncoding converter = new ASCIIEncoding();
            byte[] toEncodeAsBytes = Encoding.UTF8.GetBytes(plainString);
            SymmetricAlgorithm s = SymmetricAlgorithm.Create();
            MemoryStream memStream;
            // A new IV for every message; it goes in front of the cipher text for Decrypt.
            s.GenerateIV();
            byte[] IVKey = s.IV;
            byte[] key = converter.GetBytes(inKey.Substring(0, 24));
            ICryptoTransform transform = s.CreateEncryptor(key, IVKey);
            memStream = new MemoryStream();
            memStream.Write(IVKey, 0, IVKey.Length);
            CryptoStream crStream = new CryptoStream(memStream, transform, CryptoStreamMode.Write);
            crStream.Write(toEncodeAsBytes, 0, toEncodeAsBytes.Length);
            crStream.Close();
            return Convert.ToBase64String(memStream.ToArray());
        }

        /// <summary>
        /// Decrypts the exsisting encryptedString parameter using the key parameter
        /// using the SymmetricAlgorithm class.
        /// </summary>
        /// <param name="encryptedString">The string value to be decrypted.</param>
        /// <returns>The decrypted string.</returns>
        protected static string Decrypt(string encryptedString, string inKey)
        {
            byte[] decryptedBytes = null;
            MemoryStream ms = new MemoryStream();
            try
            {
                Byte[] inputByteArray = Convert.FromBase64String(encryptedString);
                Console.WriteLine("Get bytes");
                SymmetricAlgorithm s = SymmetricAlgorithm.Create();
                ASCIIEncoding converter = new ASCIIEncoding();
                // The IV is the first block of the input, as Encrypt writes it.
                byte[] IVKey = new byte[s.BlockSize / 8];
                Array.Copy(inputByteArray, IVKey, IVKey.Length);
                byte[] key = converter.GetBytes(inKey.Substring(0, 24));
                Console.WriteLine("Before cryptostream");
                CryptoStream cs = new CryptoStream(ms, s.CreateDecryptor(key, IVKey), CryptoStreamMode.Write);
                Console.WriteLine("After cryptostream");
                cs.Write(inputByteArray, IVKey.Length, inputByteArray.Length - IVKey.Length);
                cs.Close();
                decryptedBytes = ms.ToArray();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Could not decrypt: {0}", ex.Message);
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }

            if (decryptedBytes == null)
            {
                return null;
            }

            return UTF8Encoding.UTF8.GetString(decryptedBytes);
        }

        #endregion
    }
}
