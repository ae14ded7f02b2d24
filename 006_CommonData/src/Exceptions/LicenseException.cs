/*
 * Serializable exception type with the usual empty, message and message-plus-inner constructors,
 * plus the protected constructor that rebuilds it from SerializationInfo when deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Common.Data.Exceptions
{
    [Serializable]
    public class LicenseException : Exception
    {
        public LicenseException() { }

        public LicenseException(string message) : base(message) { }

        public LicenseException(string message, Exception inner) : base(message, inner) { }

        protected LicenseException(SerializationInfo info,
                                 StreamingContext context) : base(info, context) { }
    }
}
