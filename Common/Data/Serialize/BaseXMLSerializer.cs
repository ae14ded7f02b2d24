/*
 * XmlSerializer-based serializer with the extension xml. File writes, file reads and text parsing
 * all run under one static lock shared by its subclasses, separate from the binary serializer's
 * lock. Missing files load as default or null.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Common.Data.Serialize
{
    public abstract class BaseXMLSerializer : BaseSerializer, IXMLSerializer
    {
        protected static readonly object locker = new object();
        public override string Ext => "xml";

        public override void Save<T>(string filePath, T obj)
        {
            lock (locker)
            {
                // The serializer is built for the declared T, so an instance of a subtype that T's
                // serializer does not know makes Serialize throw.
                var ser = new XmlSerializer(typeof(T));
                // StreamWriter overwrites any existing file and writes UTF-8.
                using (TextWriter writer = new StreamWriter(filePath))
                {
                    ser.Serialize(writer, obj);
                }
            }
        }

        public override T Load<T>(string filePath)
        {
            if (!File.Exists(filePath))
                return default;
            lock (locker)
            {
                var ser = new XmlSerializer(typeof(T));
                using (TextReader reader = new StreamReader(filePath))
                {
                    return (T)ser.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// For callers that know the type only at runtime.
        /// </summary>
        public static object LoadByType(string filePath, Type type)
        {
            if (!File.Exists(filePath))
                return null;
            lock (locker)
            {
                var ser = new XmlSerializer(type);
                using TextReader reader = new StreamReader(filePath);
                return ser.Deserialize(reader);
            }
        }

        public static T LoadFromText<T>(string xml)
        {
            lock (locker)
            {
                var ser = new XmlSerializer(typeof(T));
                // The text is encoded as UTF-8 before parsing.
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                {
                    return (T)ser.Deserialize(stream);
                }
            }
        }
    }
}
