/*
 * Four serializable exception types let callers tell apart bad input data, licence failures and
 * the NoBug family of errors. NoBugOfferException derives from NoBugException, so a handler for
 * NoBugException also catches the offer variant. Each type has the usual constructor set: empty,
 * with a message, with a message and an inner exception, and a protected serialization constructor
 * that passes straight to Exception.
 */
using System;

namespace MelteRio.BL
{
    /// <summary>
    /// Неправильные данные
    /// </summary>
    [Serializable]
    public class InvalidDataException : Exception
    {

        public InvalidDataException() { }
        public InvalidDataException(string message) : base(message) { }
        public InvalidDataException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Used by the runtime serializer to rebuild the exception from SerializationInfo; it
        /// restores only what the base Exception stores.
        /// </summary>
        protected InvalidDataException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Ошибка лицензии
    /// </summary>
    [Serializable]
    public class LicenseException : Exception
    {

        public LicenseException() { }
        public LicenseException(string message) : base(message) { }
        public LicenseException(string message, Exception inner) : base(message, inner) { }

        protected LicenseException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Ошибка
    /// </summary>
    [Serializable]
    public class NoBugException : Exception
    {

        /// <summary>
        /// None of the constructors sets HelpUrl, so it stays null until a caller assigns it after
        /// construction.
        /// </summary>
        public NoBugException()
        { }

        public NoBugException(string message)
            : base(message)
        { }

        public NoBugException(string message, Exception innerException)
            : base(message, innerException)
        { }

        protected NoBugException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// A plain settable string attached to the exception, which a handler can read when it
        /// reports the error.
        /// </summary>
        public string HelpUrl { get; set; }

    }

    /// <summary>
    /// Ошибка
    /// </summary>
    [Serializable]
    public class NoBugOfferException : NoBugException
    {

        /// <summary>
        /// Adds Step on top of HelpUrl. Like HelpUrl, Step is assigned after construction and not
        /// through a constructor.
        /// </summary>
        public NoBugOfferException()
        { }

        public NoBugOfferException(string message)
            : base(message)
        { }

        public NoBugOfferException(string message, Exception innerException)
            : base(message, innerException)
        { }

        protected NoBugOfferException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// На каком шаге выполняемого алгоритма произошла ошибка
        /// </summary>
        public string Step { get; set; }
    }

}
