using System.IO;
using System.Text;
using System.Xml.Serialization;
using GalveVia.Common;

namespace GalveVia.Common
{
    /// <summary>
    /// Basically as Xml but with add serializing/deserializing generic types (methods FromObject and ToObject)
    /// </summary>
    public class TXml<T> : Xml
    {
        /// <summary>
        /// Constructors are protected, so instances come only through the static factories.
        /// </summary>
        protected TXml(SFile xmlFile) : base(xmlFile) { }

        protected TXml(string xmlString) : base(xmlString) { }

        public static TXml<T> FromFile(SFile xmlFile)
        {
            return new TXml<T>(xmlFile);
        }

        public static TXml<T> FromString(string xmlString)
        {
            return new TXml<T>(xmlString);
        }

        /// <summary>
        /// Serialize t object to TXml object
        /// </summary> 
        /// <param name="t">object to serialize</param>
        /// <returns>TXml object</returns>
        public static TXml<T> FromObject(T t, Encoding encoding)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            // The writer's Encoding is what XmlSerializer names in the XML declaration. Passing
            // the encoding here keeps the declaration in line with how the text will be stored.
            using (TextWriter textWriter = Common.Strings.EncodedStringWriter.Create(encoding))
            {
                xmlSerializer.Serialize(textWriter, t);

                // The text is taken before the writer is disposed.
                return TXml<T>.FromString(textWriter.ToString());
            }
        }

        /// <summary>
        /// Deserialize value of an TXml into a new object of type T.
        /// </summary> 
        /// <returns>new object of type T as deserialize value of TXml</returns>
        public T ToObject()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            // Deserializes from the unformatted text of this document. T must be serializable by
            // XmlSerializer, with a public parameterless constructor.
            using (TextReader textReader = new StringReader(ToUnformattedString().Value()))
            {
                return (T)xmlSerializer.Deserialize(textReader);
            }
        }

    }
}
