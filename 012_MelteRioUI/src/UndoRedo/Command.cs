using System;

namespace MelteRio.UI.UndoRedo
{
    /// <summary>
    /// Патерн команда, інтерфейс команди
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// Выполнить
        /// </summary>
        void Execute();

        /// <summary>
        /// Выполнить отмену
        /// </summary>
        void UnExecute();

        /// <summary>
        /// Категория комманды
        /// </summary>
        /// <value>Атрибут, принимающее одно или несколько значений из  <see cref="MelteRio.UI.UndoRedo.CommandCategories"/></value>
        CommandCategories Category { get; }

        /// <summary>
        /// Имя команды
        /// </summary>
        string Name {get;}
    }

    /// <summary>
    /// Категория комманды
    /// </summary>
    [Flags]
    public enum CommandCategories
    {
        /// <summary>
        /// Flags enum: a command may carry several categories OR-ed together, so test membership
        /// with a bitwise AND, not equality. None is zero and therefore matches no category.
        /// </summary>
        None = 0,
        /// <summary>
        /// Команды для общих данных
        /// </summary>
        CommonData = 1,
        /// <summary>
        /// Команды для отчета
        /// </summary>
        ReportData = 2,
        /// <summary>
        /// Команды для меню
        /// </summary>
        Reports = 4,
        /// <summary>
        /// Команды для таблицы анкеров
        /// </summary>
        Ankers = 8,
        /// <summary>
        /// Команды для таблицы отчетов в редакторе
        /// </summary>
        SchemaEditor = 16,
        /// <summary>
        /// Команды для таблицы заклепок
        /// </summary>
        Rivets = 32
    }
}
