using System;
using System.Runtime.Serialization;

namespace Common.Data.Exceptions
{
    /// <summary>
    /// Исключение, возникающее, если программная ошибка, на которую был рассчитан сценарий, не возникла
    /// </summary>
    [Serializable()]
    public class NoBugException : Exception
    {
        public NoBugException() { }

        public NoBugException(string message) : base(message) { }

        public NoBugException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Serialization constructor required by [Serializable]. It restores only the base
        /// Exception data, not HelpUrl.
        /// </summary>
        protected NoBugException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// No constructor takes this, so it must be set after construction.
        /// </summary>
        public string HelpUrl { get; set; }
    }

    /// <summary>
    /// Исключение, возникающее, если на этапе расчета сценария ошибка произошла раньше, чем нужно 
    /// </summary>
    [Serializable()]
    public class NoBugOfferException : NoBugException
    {
        public NoBugOfferException() { }

        public NoBugOfferException(string message) : base(message) { }

        public NoBugOfferException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Restores only the base data, not Step.
        /// </summary>
        protected NoBugOfferException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Catching NoBugException also catches this subtype, so a handler that must tell them
        /// apart has to test for NoBugOfferException first.
        /// </summary>
        public string Step { get; set; }
    }

    /// <summary>
    /// Исключение, возникающее, если какой-то модуль не лицензирован
    /// </summary>
    [Serializable()]
    public class LicenseException : Exception
    {
        public LicenseException() { }

        public LicenseException(string message) : base(message) { }

        public LicenseException(string message, Exception inner) : base(message, inner) { }

        protected LicenseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
