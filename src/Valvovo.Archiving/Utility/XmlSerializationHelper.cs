/*
 * Round-trips objects through XML text with XmlSerializer. Serialize uses the value's runtime
 * type, so a null value throws, and Deserialize reads as T, with SearchField's XmlInclude entries
 * letting its subclasses round-trip inside a QueryStructure.
 */
using System.IO;
using System.Xml.Serialization;

namespace Valvovo.Archiving.Utility
{
    public static class XmlSerializationHelper
    {
        public static string Serialize(object value)
        {
            var serializer = new XmlSerializer(value.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
