/*
 * Exception for a version requirement whose Version constructor stores a "Major.Minor.Build"
 * string under the "MinVersion" key of Data, where catchers can read it.
 */
using System;
using System.Runtime.Serialization;

namespace MelteRio.BL.Services
{
    [Serializable]
    public class VersionException : Exception
    {
        public VersionException() : base()
        {
        }

        public VersionException(Version version) : base()
        {
            var minVersion = $"{version.Major}.{version.Minor}.{version.Build}";
            Data.Add("MinVersion", minVersion);
        }

        public VersionException(string message) : base(message)
        {
        }

        public VersionException(string message, Exception inner) : base(message, inner) { }

        protected VersionException(SerializationInfo info,
                                 StreamingContext context) : base(info, context) { }
    }
}
