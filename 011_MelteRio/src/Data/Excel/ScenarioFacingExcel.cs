/*
 * Describes the sheet of facing usage scenarios per system, adding a required system text column
 * proxied to SystemId.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Сценарий использования облицовки </summary>
    [ExcelClass("Сценарии облицовки", "Данные об облицовке в различных системах")]
    [Serializable]
    public class ScenarioFacingExcel : ScenarioFacingDB, ISystemItemExcel
    {
        /// <summary>
        /// Required; mapped to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется значение минимального вылета"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }
    }
}
