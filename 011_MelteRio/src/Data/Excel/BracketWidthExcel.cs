/*
 * Describes the sheet of extra bracket length variants. Each row names its system and a base
 * bracket, and the class also implements IOverridableExcel.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using MelteRio.Data.Input;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Вариант длины кронштейна </summary>
    [ExcelClass("Дополнительные варианты длин кронштейнов", "Укажите в отдельной таблице варианты длин кронштейнов")]
    [Serializable]
    public class BracketWidthExcel : BracketWidthDB, ISystemItemExcel, IOverridableExcel
    {
        /// <summary>
        /// Required; proxied to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется кронштейн"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }
        /// <summary>
        /// The bracket taken as the basis for the variant, proxied to BaseId through
        /// BracketNoteConverter; required, so a variant always names a base.
        /// </summary>
        [Excel("Базовый кронштейн", "Укажите кронштейн, который будет взят за основу"),
          ExcelProxy(nameof(BaseId), typeof(BracketNoteConverter)), Required]
        public string BaseName { get; set; }
    }
}
