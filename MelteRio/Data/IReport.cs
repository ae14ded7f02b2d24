using System;

namespace MelteRio.Data
{
    /// <summary>
    ///     Интерфейс для отчета.
    /// </summary>
    public interface IReport
    {
        /// <summary>
        ///     Игнорировать создание отчета.
        /// </summary>
        Boolean IgnoreReport { get; set; }

        /// <summary>
        ///     Информация об ошибке
        /// </summary>
        String Info { get; set; }
    }
}
