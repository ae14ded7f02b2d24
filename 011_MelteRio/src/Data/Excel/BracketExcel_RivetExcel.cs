/*
 * Describes the sheet of limits on rivet use in brackets, a link record that adds required system
 * and bracket text columns to the base bracket-rivet record.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Заклёпки для кронштейна </summary>
    [ExcelClass("Заклёпки для кронштейна", "Ограничения применения заклёпок в кронштейнах")]
    [Serializable]
    public class BracketExcel_RivetExcel : BracketDB_RivetDB, ISystemItemExcel
    {
        /// <summary>
        /// Required; proxied to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется кронштейн"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Proxied to BracketId through BracketConverter, whereas other bracket references in this
        /// folder use BracketNoteConverter.
        /// </summary>
        [Excel("Кронштейн", "Обозначение кронштейна, с которым применяется шайба"),
         ExcelProxy(nameof(BracketId), typeof(BracketConverter)), Required]
        public string BracketName { get; set; }
    }
}
