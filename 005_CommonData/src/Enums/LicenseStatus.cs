using System;

namespace Common.Data.Enums
{
    /// <summary>
    /// Ошибки лицензии
    /// </summary>
    [Flags()]
    public enum LicenseStatus
    {
        /// <summary>
        /// Проверка пройдена
        /// </summary>
        Ok = 0,

        /// <summary>
        /// Другая ошибка
        /// </summary>
        Other = 1,

        /// <summary>
        /// Нет лицензии
        /// </summary>
        NoLicense = 2,

        /// <summary>
        /// Не найден компьютер с такими настройками
        /// </summary>
        NotFoundComputer = 4,

        /// <summary>
        /// Срок лицензии истек
        /// </summary>
        LicenseExpired = 8,

        /// <summary>
        /// Превышен лимит сессий
        /// </summary>
        ExceededUsersLimit = 16,

        /// <summary>
        /// Открыт критический баг. Нарушена лицензия. Запуск ПО невозможен
        /// </summary>
        CriticalBug = 32,

        /// <summary>
        /// Сессия закрыта
        /// </summary>
        SessionFinalized = 64,

        /// <summary>
        /// Плавающая лицензия не активна
        /// </summary>
        NoActiveNetLicense = 128,
    }
}
