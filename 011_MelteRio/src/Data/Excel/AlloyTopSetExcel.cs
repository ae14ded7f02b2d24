/*
 * Describes the sheet of alloys allowed for facing profiles, extending the base top-set record
 * with system and family text columns that ExcelProxy maps onto SystemId and SubSystemsId.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Комплект материала для облицовки для выгрузки в Excel </summary>
    [ExcelClass("Наборы материала облицовочных профилей", "Укажите из каких сплавов могут выполняться облицовочные профили")]
    [Serializable]
    public class AlloyTopSetExcel : AlloyTopSetDB, ISystemItemExcel
    {
        /// <summary>
        /// Required; the text shown here is backed by SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется конфигурация"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Required family list, backed by SubSystemsId through SubSystemConverter.
        /// </summary>
        [Excel("Семейства", "Укажите в каких семействах используется конфигурация"),
        ExcelProxy(nameof(SubSystemsId), typeof(SubSystemConverter)), Required]
        public string SubSystems { get; set; }
    }
}
