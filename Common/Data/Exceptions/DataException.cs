/*
 * Serializable exception in the MelteRio.BL.Services namespace, with empty, message,
 * message-plus-inner and protected deserialization constructors, each passing straight to
 * Exception.
 */
using System;
using System.Runtime.Serialization;

namespace MelteRio.BL.Services
{
    [Serializable]
    public class DataException : Exception
    {
        public DataException()
        { }

        public DataException(string message)
            : base(message)
        { }

        public DataException(string message, Exception innerException)
            : base(message, innerException)
        { }

        protected DataException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
