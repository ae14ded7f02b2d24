/*
 * A data row for extra bracket-console sections. It extends BracketSectionDB with two required
 * text columns, and each column is paired through a Proxy attribute with an id property and a
 * converter.
 */
using MelteRio.Data.Attributes;
using MelteRio.Data.Export.Converters;
using Common.Data.Input;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Export
{
    [Serializable]
    [FClass("Дополнительные сечения консоли кронштейнов", "Если недостаточно расчёта сечений 1-1 и 2-2, то добавьте информацию для расчёта дополнительных сечений")]
    public sealed class BracketConsoleSectionExcel : BracketSectionDB, ISystemItemExcel
    {
        /// <summary>
        /// Required makes this a mandatory value under DataAnnotations validation, and the same
        /// applies to BracketName.
        /// </summary>
        [FProperty("Система", "Укажите в какой системе используется испытание кронштейна")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public string System { get; set; }

        [FProperty("Кронштейн", "Обозначение кронштейна, который проходил испытания")]
        [Proxy("BracketId", typeof(BracketNoteConverter))]
        [Required]
        public string BracketName { get; set; }
    }

}
