/*
 * Row type for using a bracket in systems other than its default one. Each visible text column is
 * paired through ExcelProxy with the data property it stands for and with the converter for its
 * values: default system, bracket, other system and other families. All four columns are Required.
 */
using Common.Data.Input;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Применение кронштейнов в других системах", "Укажите в каких системах (помимо системы по умолчанию) Вы хотите использовать кронштейны")]
    public class User_SubSystem_BracketExcel : Data.User_SubSystem_BracketDB, INewSystemItemExcel
    {
        [Excel("Система по умолчанию", "Выберите систему, в которой кронштейн применяется по умолчанию"),
        ExcelProxy("SystemId", typeof(Converters.SystemConverter)), Required]
        public string System { get; set; }

        [Excel("Кронштейн"),
        ExcelProxy("BracketId", typeof(Converters.AllBracketConverter)), Required]
        public string BracketName { get; set; }

        [Excel("Другая система", "Укажите систему, в которой кронштейн будет использоваться"),
        ExcelProxy("NewSystemId", typeof(Converters.NewSystemConverter)), Required]
        public string NewSystem { get; set; }

        [Excel("Другое семейство", "Укажите семейство, в котором кронштейн будет использоваться"),
        ExcelProxy("NewSubSystemsId", typeof(Converters.NewSubSystemConverter)), Required]
        public string NewSubSystems { get; set; }
    }
}
