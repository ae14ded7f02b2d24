/*
 * Describes the sheet of allowed bracket-and-rail alloy combinations. It extends the base
 * frame-set record with two required text columns, each paired by ExcelProxy with an id property
 * and a converter.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Комплект материала для кронштейнов и направляющих (каркаса) для выгрузки в Excel </summary>
    [ExcelClass("Наборы материалов каркаса", "Укажите какие могут быть варианты сочетаний сплавов кронштейнов и направляющих")]
    [Serializable]
    public class AlloyFrameSetExcel : AlloyFrameSetDB, ISystemItemExcel
    {
        /// <summary>
        /// Shown as text, while the value is held in SystemId; SystemConverter is the type named
        /// for the mapping between them.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется конфигурация"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// One cell lists the families of a set, linked to SubSystemsId through SubSystemConverter;
        /// the column is required, so a set with no family is not valid input.
        /// </summary>
        [Excel("Семейства", "Укажите в каких семействах используется конфигурация"),
        ExcelProxy(nameof(SubSystemsId), typeof(SubSystemConverter)), Required]
        public string SubSystems { get; set; }
    }
}
