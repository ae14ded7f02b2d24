using System;

namespace StatUs.UI.UndoRedo
{
    /// <summary>
    /// Категории команд для возможности Undo/Redo
    /// </summary>
    [Flags()]
    public enum CommandCategories
    {
        /// <summary>
        /// Flags enum: each member is a distinct power of two so categories can be combined, e.g.
        /// CommonData | Reports is 5. A new category must take 64 next.
        /// </summary>
        None = 0,

        /// <summary>
        /// Общие данные, используемые во всех отчётах. Link and Points.
        /// </summary>
        CommonData = 1,

        /// <summary>
        /// Данные, используемые во многих отчётах. Link and Points, Additional
        /// </summary>
        ReportData = 2,

        /// <summary>
        /// Параметры и свойства отчётов: Condition et al., Preferences, Results
        /// </summary>
        Reports = 4,

        /// <summary>
        /// Какие-то данные для анкера
        /// </summary>
        Ankers = 8,

        /// <summary>
        /// Какие-то данные для схемы
        /// </summary>
        SchemaEditor = 16,

        /// <summary>
        /// Заклёпки
        /// </summary>
        Rivets = 32,
    }
}
