/*
 * Holds two Excel sheet types for extenders. ExtenderExcel carries extender geometry with system
 * and family columns, while ExtenderExcel_BracketExcel is a link sheet saying which bracket each
 * extender may be paired with. Both add text columns that ExcelProxy pairs with id properties of
 * their base records, and every such column is required, so a link row always names a system, an
 * extender and a bracket.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Удлинитель кронштейна </summary>
    [ExcelClass("Возможные сочетания кронштейнов с удлинителями", "При наличии данных об удлинителях укажите с какими кронштейнами они могут сочетаться")]
    [Serializable]
    public class ExtenderExcel_BracketExcel : ExtenderDB_BracketDB, ISystemItemExcel
    {
        /// <summary>
        /// Required system cell, stored in SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется удлинитель"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Text name of the extender, mapped to ExtenderId through ExtenderConverter.
        /// </summary>
        [Excel("Удлинитель", "Обозначение удлинителя"),
         ExcelProxy(nameof(ExtenderId), typeof(ExtenderConverter)), Required]
        public string ExtenderName { get; set; }

        /// <summary>
        /// Text name of the paired bracket, mapped to BracketId through BracketNoteConverter.
        /// </summary>
        [Excel("Кронштейн", "Обозначение кронштейна, с которым применяется удлинитель"),
         ExcelProxy(nameof(BracketId), typeof(BracketNoteConverter)), Required]
        public string BracketName { get; set; }
    }

    /// <summary> Удлинитель </summary>
    [ExcelClass("Удлинители", "Геометрические характеристики удлинителей")]
    [Serializable]
    public class ExtenderExcel : ExtenderDB, ISystemItemExcel
    {
        /// <summary>
        /// Required system cell of the geometry sheet, mapped to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется удлинитель"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Families the extender belongs to, mapped to SubSystemsId through SubSystemConverter.
        /// </summary>
        [Excel("Семейства", "Укажите в каких семействах используется удлинитель"),
        ExcelProxy(nameof(SubSystemsId), typeof(SubSystemConverter)), Required]
        public string SubSystems { get; set; }
    }
}
