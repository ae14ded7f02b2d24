/*
 * Describes the family sheet, where a family is a group of compatible system elements, with its
 * default bracket scheme, washer and rivets. Each text column is proxied to a property named
 * through nameof on SubSystem, so the proxy receives just that member's name. Only the system
 * column is required; the defaults may stay blank.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Семейство </summary>
    [ExcelClass("Семейства", "Данные о семействах - группах элементов систем, совместимых друг с другом")]
    [Serializable]
    public class SubSystemExcel : SubSystemDB, ISystemItemExcel
    {
        /// <summary>
        /// Required; mapped to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется семейство"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Default bracket scheme; its target, AreAllWeightBrackets, is converted through
        /// BracketSchemaConverter.
        /// </summary>
        [Excel("Схема кронштейнов", "Схема кронштейнов по умолчанию"),
        ExcelProxy(nameof(SubSystem.AreAllWeightBrackets), typeof(BracketSchemaConverter))]
        public string BracketSchema { get; set; }

        /// <summary>
        /// Default bracket washer, mapped to WasherId through WasherConverter; this is the only
        /// column in the sheet that also carries the Cyclic attribute.
        /// </summary>
        [Excel("Шайба", "Наименование шайбы кронштейна по умолчанию"),
        ExcelProxy(nameof(SubSystem.WasherId), typeof(WasherConverter)), Cyclic]
        public string WasherName { get; set; }

        /// <summary>
        /// Default rivet for frame joints, mapped to RivetFrame through RivetConverter.
        /// </summary>
        [Excel("Заклёпка каркаса", "Заклёпка, применяемая по умолчанию в соединениях каркаса"),
        ExcelProxy(nameof(SubSystem.RivetFrame), typeof(RivetConverter))]
        public string RivetFrameName { get; set; }

        /// <summary>
        /// Default rivet fixing the facing profile to the frame, mapped to RivetTop.
        /// </summary>
        [Excel("Заклёпка облиц", "Заклёпка, применяемая по умолчанию в соединении облицовочного профиля к каркасу"),
        ExcelProxy(nameof(SubSystem.RivetTop), typeof(RivetConverter))]
        public string RivetTopName { get; set; }

        /// <summary>
        /// Same, but for aluminium facing profiles in aluminium systems only; mapped to
        /// RivetTopAluminum.
        /// </summary>
        [Excel("Заклёпка облиц для алюм", "Заклёпка, применяемая по умолчанию в соединении алюминиевого облицовочного профиля к каркасу (только для алюминиевых систем)"),
        ExcelProxy(nameof(SubSystem.RivetTopAluminum), typeof(RivetConverter))]
        public string RivetTopAluminumName { get; set; }
    }
}
