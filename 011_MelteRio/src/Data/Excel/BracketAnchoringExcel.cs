/*
 * Describes the sheet of extra bracket anchoring variants; besides the system column it also
 * implements IOverridableExcel, unlike most sheets in this folder.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using MelteRio.Data.Input;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Вариант анкеровки кронштейна </summary>
    [ExcelClass("Дополнительные варианты анкеровок кронштейнов", "Укажите в отдельной таблице варианты анкеровок кронштейнов")]
    [Serializable]
    public class BracketAnchoringExcel : BracketAnchoringDB, ISystemItemExcel, IOverridableExcel
    {
        /// <summary>
        /// Required system cell; its value is carried in SystemId, with SystemConverter named for
        /// the mapping.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется кронштейн"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }
    }
}
