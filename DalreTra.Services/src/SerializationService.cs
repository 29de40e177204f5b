/*
 * Converts objects to and from XML strings with XmlSerializer, built for the static type T.
 * Serialization writes to a memory stream and reads it back as text. Deserialization parses the
 * string through an XmlReader. Exceptions propagate to the caller, and the finally blocks only
 * release the readers and streams.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// Handles serializing model objects (inheriting from BaseModel) for the App Cache construct.
    /// </summary>
    public class SerializationService
    {
        public static string SerializeXml<T>(T objectToSerialize)
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));

            try
            {
                memoryStream = new MemoryStream();
                xmlSerializer.Serialize(memoryStream, objectToSerialize);
                // Without rewinding, the position sits at the end and ReadToEnd would return an
                // empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if (streamReader != null)
                {
                    // Disposing the reader also disposes the memory stream, and the second Dispose
                    // call on it is harmless.
                    streamReader.Dispose();
                }

                if (memoryStream != null)
                {
                    memoryStream.Dispose();
                }
            }
        }

        public static T DeserializeXml<T>(string xml)
        {
            StringReader stringReader = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));

            try
            {
                stringReader = new StringReader(xml);
                // Malformed XML or a root element that does not match T throws from Deserialize,
                // after which the finally block still disposes the reader.
                return (T)xmlSerializer.Deserialize(XmlReader.Create(stringReader));
            }
            finally
            {
                if (stringReader != null)
                {
                    stringReader.Dispose();
                }
            }
        }
    }
}
