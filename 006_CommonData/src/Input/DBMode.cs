using System;

namespace Common.Data.Input
{
    /// <summary>
    /// Flag values; Default is zero, so it cannot be tested with HasFlag.
    /// </summary>
    [Flags]
    public enum DBMode
    {
        /// <summary>
        /// DB кладется рядом с основовной сборкой в папку
        /// </summary>
        Default = 0,
        /// <summary>
        /// DB для системы
        /// </summary>
        System = 1,
        /// <summary>
        /// DB для пользователей
        /// </summary>
        User = 2,
        /// <summary>
        /// Загружается файл с расчётом
        /// </summary>
        CalcFile = 4,
        /// <summary>
        /// Sits at bit 10, apart from the low bits.
        /// </summary>
        Admin = 1 << 10
    }
}
