/*
 * Row type for washers. It adds to WasherDB required System and family columns, tied through
 * ExcelProxy to SystemId and SubSystemsId and converted by SystemConverter and SubSystemConverter.
 */
using Common.Data.Input;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Шайбы", "Геометрические характеристики шайб")]
    public class WasherExcel : Data.WasherDB, ISystemItemExcel
    {
        [Excel("Система", "Укажите в какой системе используется шайба"),
        ExcelProxy("SystemId", typeof(Converters.SystemConverter)), Required]
        public string System { get; set; }

        [Excel("Семейства", "Укажите в каких семействах используется шайба"),
        ExcelProxy("SubSystemsId", typeof(Converters.SubSystemConverter)), Required]
        public string SubSystems { get; set; }
    }
}
