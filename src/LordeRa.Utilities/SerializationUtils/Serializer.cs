using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace LordeRa.Utilities.SerializationUtils
{
    /// <summary>
    /// Writes and reads objects as XML files with XmlSerializer.
    /// </summary>
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string fileName)
        {
            var serializer = new XmlSerializer(oSerializationObject.GetType());
            using (var writer = new StreamWriter(fileName))
            {
                serializer.Serialize(writer, oSerializationObject);
            }
        }

        /// <summary>
        /// With catchExceptions a failed read gives null; with useCanDeserializeToCheck a file whose
        /// root element the type cannot read gives null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string fileName, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(oSerializationClass);
                using (var reader = XmlReader.Create(fileName))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader)) return null;
                    return serializer.Deserialize(reader);
                }
            }
            catch when (catchExceptions)
            {
                return null;
            }
        }
    }
}
