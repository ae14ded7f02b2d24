/*
 * Row type for washer and bracket pairs. It has three required text columns, for system, washer
 * and bracket, and each is tied through ExcelProxy to its id property and converter. The washer
 * column uses WasherConverter and the bracket column uses AllBracketConverter.
 */
using Common.Data.Input;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Сочетания кронштейнов с шайбой", "Дополнительные характеристики при использовании шайбы анкера")]
    public class WasherExcel_BracketExcel : Data.WasherDB_BracketDB, ISystemItemExcel
    {
        [Excel("Система", "Укажите в какой системе используется шайба"),
        ExcelProxy("SystemId", typeof(Converters.SystemConverter)), Required]
        public string System { get; set; }

        [Excel("Шайба", "Обозначение шайбы"),
        ExcelProxy("WasherId", typeof(Converters.WasherConverter)), Required]
        public string WasherName { get; set; }

        [Excel("Кронштейн", "Обозначение кронштейна, с которым применяется шайба"),
        ExcelProxy("BracketId", typeof(Converters.AllBracketConverter)), Required]
        public string BracketName { get; set; }
    }
}
