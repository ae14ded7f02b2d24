/*
 * Describes the alloy sheet with strength data, adding to the base alloy record a text column for
 * the system that the ExcelProxy attribute ties to SystemId through SystemConverter.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;

namespace MelteRio.Data.Excel
{
    /// <summary> Материал Excel </summary>
    [ExcelClass("Сплавы", "Прочностные характеристики сплавов")]
    [Serializable]
    public class AlloyExcel : AlloyDB, ISystemItemExcel
    {
        /// <summary>
        /// Unlike most system columns here, this one lacks Required, so the cell may stay blank;
        /// the column hint says such an alloy then serves every system.
        /// </summary>
        [Excel("Система", "Укажите при необходимости, в какой системе используется сплав. Если система не указана, то сплав применяется во всех системах"),
          ExcelProxy(nameof(SystemId), typeof(SystemConverter))]
        public string System { get; set; }
    }
}
