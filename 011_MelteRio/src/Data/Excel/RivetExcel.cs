/*
 * Describes the sheet of rivets, screws or bolts, adding an optional system column to the base
 * rivet record.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;

namespace MelteRio.Data.Excel
{
    /// <summary> Заклёпка и шуруп </summary>
    [ExcelClass("Заклёпки", "Укажите свои заклёпки (саморезы или болты), или заклёпки")]
    [Serializable]
    public class RivetExcel : RivetDB, ISystemItemExcel
    {
        /// <summary>
        /// Not required; the hint says a rivet with no system applies in all systems.
        /// </summary>
        [Excel("Система", "Укажите при необходимости, в какой системе используется заклёпка. Если система не указана, то заклёпка применяется во всех системах"),
          ExcelProxy(nameof(SystemId), typeof(SystemConverter))]
        public string System { get; set; }
    }
}
