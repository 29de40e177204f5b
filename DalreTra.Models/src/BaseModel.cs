using System;

using System.Linq;
using System.Text;

using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.IO;

using System.Web.Services;
using System.Web.Services.Description;
using System.CodeDom;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Base for the app's data models. Its static helpers convert models to and from the JSON and
    /// XML exchanged with the web service.
    /// </summary>
    [Serializable]
    public class BaseModel
    {
        /// <summary>
        /// Pounds per kilogram, so 100 kg times this is about 220.46 lb. The f suffix makes this a
        /// float literal widened to double, so digits past about the seventh are not exact.
        /// </summary>
        public const double KiloConvertCONST = 2.2046225071f;
        /// <summary>
        /// Kilometres per mile, so 10 miles times this is about 16.09 km. It is also a float
        /// literal widened to double.
        /// </summary>
        public const double KMConvertCONST = 1.6093440056f;

        /// <summary>
        /// Uses the runtime type of graph, so members of a subclass are written. graph must not be
        /// null. The stream is left open and positioned after the JSON.
        /// </summary>
        public static void Serialize(Stream outputStream, BaseModel graph)
        {
            DataContractJsonSerializer s = new DataContractJsonSerializer(graph.GetType());
            s.WriteObject(outputStream, graph);
        }

        /// <summary>
        /// Serializes the object into its stream representation.
        /// </summary>
        /// <param name="obj">The serializable object.</param>
        /// <returns>Stream representation.</returns>
        public static string Serialize<T>(T obj)
        {
            // The runtime type is used rather than T, so a derived instance is written with its
            // own contract.
            Type objType = obj.GetType();

            DataContractJsonSerializer s = new DataContractJsonSerializer(objType);
            MemoryStream ms = new MemoryStream();

            s.WriteObject(ms, obj);

            // The serializer writes UTF-8, so the bytes are decoded as UTF-8.
            string returnStr = Encoding.UTF8.GetString(ms.ToArray());

            ms.Dispose();

            return returnStr;
        }

        /// <summary>
        /// Deserializes the specified object's representation.
        /// </summary>
        /// <typeparam name="T">Object type to return.</typeparam>
        /// <param name="inputBytes">Serialized object.</param>
        /// <returns>Object cast to type T.</returns>
        public static T Deserialize<T>(byte[] inputBytes)
        {
            // Coerce the string
            MemoryStream inputStream = new MemoryStream(inputBytes);

            // Return deserialized type
            DataContractJsonSerializer s = new DataContractJsonSerializer(typeof(T));
            // A JSON literal null gives a null output, which is returned as default(T).
            object output = s.ReadObject(inputStream);

            if (output != null)
            {
                return (T)output;
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// Deserializes the specified object's representation.
        /// </summary>
        /// <typeparam name="T">Object type to return.</typeparam>
        /// <param name="inputStream">Serialized object.</param>
        /// <returns>Object cast to type T.</returns>
        public static T Deserialize<T>(Stream inputStream)
        {
            // A null stream returns default(T) instead of throwing, so callers must check the
            // result.
            if (inputStream == null)
            {
                System.Console.WriteLine("Averting potential deserialization crash");
                return default(T);
            }

            // Return deserialized type
            DataContractJsonSerializer s = new DataContractJsonSerializer(typeof(T));
            object output = s.ReadObject(inputStream);

            if (output != null)
            {
                return (T)output;
            }
            else
            {
                return default(T);
            }
        }

        public static T DeserializeXml<T>(Stream inputStream)
        {
            // Return deserialized type
            DataContractSerializer s = new DataContractSerializer(typeof(T));

            // The whole stream is read as text so that a declaration can be put in front of it.
            string xml = new StreamReader(inputStream).ReadToEnd();

            // Adds a UTF-8 XML declaration when the text has none. Text already starting with "<?"
            // is left as it is.
            if (!xml.StartsWith("<?"))
                xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml;

            // The text is encoded again as UTF-8 to match the declaration that was added.
            inputStream = new MemoryStream(Encoding.UTF8.GetBytes(xml));

            object output = s.ReadObject(inputStream);

            if (output != null)
            {
                return (T)output;
            }
            else
            {
                return default(T);
            }
        }
    }
}
