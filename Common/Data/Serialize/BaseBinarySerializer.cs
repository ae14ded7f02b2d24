/*
 * BinaryFormatter-based serializer: files are written and read under a lock shared by all its
 * subclasses, and DeepCopy clones an object graph by round-tripping it through memory.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Common.Data.Serialize
{
    public abstract class BaseBinarySerializer : BaseSerializer, IBinarySerializer
    {
        protected static readonly object locker = new object();

        /// <summary>
        /// Every object in the graph must be serializable, and the stream is rewound before it is
        /// read back.
        /// </summary>
        public T DeepCopy<T>(T obj)
        {
            if (ReferenceEquals(obj, null))
                return default;
            using var mem = new MemoryStream();
            var formatter = new BinaryFormatter();
            formatter.Serialize(mem, obj);
            mem.Seek(0, SeekOrigin.Begin);
            return (T)formatter.Deserialize(mem);
        }

        public override void Save<T>(string filePath, T obj)
        {
            lock (locker)
            {
                // File.Create truncates an existing file.
                using var stream = File.Create(filePath);
                var bytes = new BinaryFormatter();
                bytes.Serialize(stream, obj);

            }
        }

        public override T Load<T>(string filePath)
        {
            // A missing file gives default rather than an exception.
            if (!File.Exists(filePath))
            {
                return default;
            }

            lock (locker)
            {
                using var stream = File.Open(filePath, FileMode.Open, FileAccess.Read);
                var bytes = new BinaryFormatter();
                return (T)bytes.Deserialize(stream);
            }
        }
    }
}
