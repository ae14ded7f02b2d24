using System;
using System.ComponentModel;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;

namespace MelteRio.Settings
{
    /// <inheritdoc />
    [Serializable]
    public class SettingsGlobal : Settings<SettingsGlobal>, ISettings
    {
        /// <summary>
        /// Показывает успешность получения информации по лицензии
        /// </summary>
        public bool IsSuccessLicense => IsWebConnect && LicenseStatus == LicenseStatus.Ok && WebError.IsEmpty();
        #region license

        /// <summary>
        /// Версия исполняемой сборки
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Состояние лицензии
        /// </summary>
        public LicenseStatus LicenseStatus { get; set; }

        /// <summary>
        /// Редакция исполняемого приложения
        /// </summary>
        public Edition Edition { get; set; }

        /// <summary>
        /// Режим редакции исполняемого приложения
        /// </summary>
        public EditionMode EditionMode { get; set; }
        
        /// <summary>
        /// Модули лицензии
        /// </summary>
        public Modules Modules { get; set; }


        /// <summary>
        /// Дата окончания лицензии
        /// </summary>
        public string ExpireDate { get; set; }

        /// <summary>
        /// Установлена ли возможность выхода в сеть в момент проверки лицензии
        /// </summary>
        public bool IsWebConnect { get; set; }

        /// <summary>
        /// Ошибка при работе с web
        /// </summary>
        public string WebError { get; set; }

        public bool IsNewTechnology { get; set; }

        /// <summary>
        /// Логин в приложении
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Сетевое имя компьютера
        /// </summary>
        public string ComputerName { get; set; }

        /// <summary>
        /// Уникальный идентификатор компьютера
        /// </summary>
        [Registry]
        public string ComputerId { get; set; }

        /// <summary>
        /// Регистрационный код пользователя программы StatUs
        /// </summary>
        [Registry]
        public string RegistrationCode { get; set; }
        
        /// <summary>
        /// Было ли применено приложение StatUs в режиме демонстрационной версии
        /// </summary>
        public bool DemoUsed { get; set; }

        [Registry]
        public int VerificationCode { get; set; }

        [Registry]
        public string CodeWord { get; set; }
        #endregion

        #region Settings 2023
        public bool IsSortVideoProgramByDate { get; set; }

        public bool IsSortVideoTheoryByDate { get; set; }
        #endregion

        public bool IsBeta { get; set; }

        public bool IsFree { get; set; }

        /// <summary>
        /// This property is get-only, so it is not stored with the settings. Unlike
        /// IsSuccessLicense, it needs neither IsWebConnect nor an empty WebError.
        /// </summary>
        public bool IsSuccessFree => IsFree && LicenseStatus == LicenseStatus.Ok;

        /// <summary>
        /// Производитель компьютера
        /// </summary>
        public string SystemManufacturer { get; set; }

        public PrivateFunctions PrivateFunctions { get; set; }


        public IncognitoSystems IncognitoSystems { get; set; }

        /// <summary>
        /// Указывает, возникла ли ошибка при перезагрузке систем
        /// </summary>
        public bool IsExceptionInReloadSystems { get; set; }

        #region 2023
        /// <summary>
        /// Keep the attribute and the initializer equal. XmlSerializer omits a value equal to
        /// DefaultValue when writing, and on reading the initializer must supply it again.
        /// </summary>
        [DefaultValue("Ukon")]
        public string DefaultSystem { get; set; } = "Ukon";

        /// <summary>
        /// Same rule as DefaultSystem: Country.Russia must appear in both places.
        /// </summary>
        [DefaultValue(Country.Russia)]
        public Country DefaultCountry { get; set; } = Country.Russia;
        #endregion

        /// <summary>
        /// Required by ISettings; this class needs no extra initialization.
        /// </summary>
        public void Init()
        {

        }
    }
}
