/*
 * Describes the sheet of extra bracket console sections for cases where sections 1-1 and 2-2 are
 * not enough. The sealed class adds two required text columns to the base section record: the
 * system and the bracket the data belongs to.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Дополнительные сечения консоли кронштейнов </summary>
    [ExcelClass("Дополнительные сечения консоли кронштейнов",
        "Если недостаточно расчёта сечений 1-1 и 2-2, то добавьте информацию для расчёта дополнительных сечений")]
    [Serializable]
    public sealed class BracketConsoleSectionExcel : BracketSectionDB, ISystemItemExcel
    {
        /// <summary>
        /// Required; mapped to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется испытание кронштейна"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Mapped to BracketId through BracketNoteConverter, the same converter the width and
        /// extender sheets use, not the BracketConverter of the rivet sheet.
        /// </summary>
        [Excel("Кронштейн", "Обозначение кронштейна, который проходил испытания"),
         ExcelProxy(nameof(BracketId), typeof(BracketNoteConverter)), Required]
        public string BracketName { get; set; }
    }
}
