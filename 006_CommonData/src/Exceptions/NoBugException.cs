/*
 * Serializable exception with the standard constructor set: none, a message, a message with an
 * inner exception, and the protected serialization constructor that formatters use to restore it.
 */
using System;
using System.Runtime.Serialization;

namespace Common.Data.Exceptions
{
    [Serializable]
    public class NoBugException : Exception
    {
        public NoBugException() { }

        public NoBugException(string message)
            : base(message) { }

        public NoBugException(string message, Exception innerException)
            : base(message, innerException) { }

        protected NoBugException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
