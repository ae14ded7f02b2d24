/*
 * Describes the sheet of bracket test limits on load capacity, adding to the BracketMxMax record a
 * required system column proxied to SystemId.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Информация испытаниях кронштейна </summary>
    [ExcelClass("Испытания кронштейнов", "Ограничения по несущей способности кронштейна (при наличии)")]
    [Serializable]
    public sealed class BracketMxMaxExcel : BracketMxMax, ISystemItemExcel
    {
        /// <summary>
        /// Text form of SystemId, linked through SystemConverter; the row cannot be left without
        /// it.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется испытание кронштейна"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }
    }
}
