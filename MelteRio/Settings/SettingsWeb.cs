/*
 * Holds connection settings for web requests: skipping the SSL check, Expect100Continue, the
 * allowed TLS protocols, a timeout in milliseconds and a retry count. InitDefault runs both from
 * the constructor and before deserialization, so values missing from a stored stream keep their
 * defaults.
 */
using System;
using MelteRio.Data.Filter;
using static System.Net.SecurityProtocolType;
using System.Net;
using System.Runtime.Serialization;

namespace MelteRio.Settings
{
    [Serializable, Data.Attributes.FClass("Интернет")]
    public class SettingsWeb: Settings<SettingsWeb>, ISettings
    {
        /// <summary>
        /// Игнорировать проверку Ssl
        /// </summary>
        public bool IgnoreSsl { get; set; }

        /// <summary>
        /// Expect100Continue
        /// </summary>
        public bool Expect100Continue { get; set; }

        /// <summary>
        /// SecurityProtocolType
        /// </summary>
        public SecurityProtocolType SecurityProtocolType { get; set; }

        /// <summary>
        /// Время ожидания данных с сервера, мс
        /// </summary>
        [System.ComponentModel.DefaultValue(1000)]
        public int WebTimeOut { get; set; }

        /// <summary>
        /// Количество попыток обращения к серверу
        /// </summary>
        [System.ComponentModel.DefaultValue(5)]
        public int WebTryCount { get; set; }

        public SettingsWeb() => InitDefault();

        /// <summary>
        /// OnDeserializing runs before stored values are written, so anything the stream contains
        /// overrides these defaults.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializedMethod(StreamingContext context) => InitDefault();
        public void Init() { }

        private void InitDefault()
        {
            WebTimeOut = 1000;
            WebTryCount = 5;
            // The flags are combined, allowing TLS 1.0, 1.1 and 1.2.
            SecurityProtocolType = Tls | Tls11 | Tls12;
        }
    }
}
