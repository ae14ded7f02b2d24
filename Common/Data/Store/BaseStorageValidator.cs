/*
 * Base for storage validators. Subclasses implement both Validate overloads and append messages to
 * the error and warning builders, which Error and Warning expose as text. TotalMessage joins given
 * error and warning texts into one user message, with the errors placed first.
 */
using System.Collections.Generic;
using System.Text;
using MelteRio;
using MelteRio.Services;

namespace Common.Data.Store
{
    public abstract class BaseStorageValidator
    {
        protected enum Level
        {
            Error,
            Warning
        }

        public string Error => error.ToString();
        
        public string Warning => warning.ToString();

        protected readonly StringBuilder error = new StringBuilder();
        protected readonly StringBuilder warning = new StringBuilder();
        protected Storage allDB;

        protected bool isMainValidation; 

        protected BaseStorageValidator()
        {
            
        }
        public abstract void Validate(Storage storage, Storage allDB);

        public abstract void Validate<T>(List<T> items, Storage allDB);

        /// <summary>
        /// The cache is static, so all validator instances and subclasses share one cache.
        /// </summary>
        protected static readonly Dictionary<string, string> filedInfoCache = new Dictionary<string, string>();
        
        /// <summary>
        /// The parameters hide the error and warning fields, so only the texts passed in are used.
        /// </summary>
        public string TotalMessage(string error, string warning)
        {
            var message = "";

            if (error.NoEmpty())
            {
                message += "Сохранение невозможно, так как обнаружены следующие критические ошибки:\n\n" +
                       error +
                       "\n\n";
            }

            if (warning.NoEmpty())
            {
                // Without errors, the warning heading says the data will still be saved. After an
                // error section, a shorter heading is used.
                if (error.IsEmpty())
                {
                    message += "Данные будут сохранены, но обратите внимание на следующие некритические ошибки (возможно это ошибочно):\n\n" + warning + "\n\n";
                }
                else
                {
                    message += "Обратите внимание на следующие некритические ошибки (возможно это ошибочно):\n\n" +
                               warning +
                               "\n\n";
                }
            }

            return message;
        }
    }
}
