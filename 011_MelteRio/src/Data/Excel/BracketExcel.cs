/*
 * Describes the bracket sheet with geometric data, adding required system and family columns and
 * making a bracket print as its Id.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Кронштейн </summary>
    [ExcelClass("Кронштейны", "Геометрические характеристики кронштейнов")]
    [Serializable]
    public class BracketExcel : BracketDB, ISystemItemExcel
    {
        /// <summary>
        /// Required; stored in SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется кронштейн"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Required family list, stored in SubSystemsId through SubSystemConverter.
        /// </summary>
        [Excel("Семейства", "Укажите в каких семействах используется кронштейн"),
        ExcelProxy(nameof(SubSystemsId), typeof(SubSystemConverter)), Required]
        public string SubSystems { get; set; }

        /// <summary>
        /// Returns Id alone, so any text display of the object shows just the bracket identifier.
        /// </summary>
        public override string ToString() => Id;
    }
}
