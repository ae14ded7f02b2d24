/*
 * Row type for system report names. It adds to SystemTextDB a required System column, tied through
 * ExcelProxy to SystemId and converted by SystemConverter.
 */
using System.ComponentModel.DataAnnotations;
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;

namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Названия систем для отчёта", "Названия систем помогают автоматизировать ввод соответствующего поля для отчёта")]
    public class SystemTextExcel : Data.SystemTextDB, ISystemItemExcel
    {
        [Excel("Система", "Укажите в какой системе используется название для отчёта"),
        ExcelProxy("SystemId", typeof(SystemConverter)), Required]
        public string System { get; set; }
    }
}
