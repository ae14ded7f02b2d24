/*
 * Row type for using a profile in systems other than its default one. As in the bracket variant,
 * each text column is tied through ExcelProxy to a data property and a converter. The profile
 * column uses ProfileConverter rather than its vertical or horizontal subclasses, so any profile
 * of the system may be named.
 */
using Common.Data.Input;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Применение профилей в других системах", "Укажите в каких системах (помимо системы по умолчанию) Вы хотите использовать профили")]
    public class User_SubSystem_ProfileExcel : Data.User_SubSystem_ProfileDB, INewSystemItemExcel
    {
        [Excel("Система по умолчанию", "Выберите систему, в которой профиль применяется по умолчанию"),
        ExcelProxy("SystemId", typeof(Converters.SystemConverter)), Required]
        public string System { get; set; }

        [Excel("Профиль"),
        ExcelProxy("ProfileId", typeof(Converters.ProfileConverter)), Required]
        public string ProfileName { get; set; }

        [Excel("Другая система", "Укажите систему, в которой профиль будет использоваться"),
        ExcelProxy("NewSystemId", typeof(Converters.NewSystemConverter)), Required]
        public string NewSystem { get; set; }

        /// <summary>
        /// The three family columns are not Required, so a profile may be listed for any subset of
        /// vertical, horizontal load-bearing and horizontal cladding use.
        /// </summary>
        [Excel("Как верт.", "Укажите семейство, в котором профиль будет использоваться как вертикальный"),
        ExcelProxy("NewSubSysIdAsVert", typeof(Converters.NewSubSystemConverter))]
        public string NewSubSystemsAsVert { get; set; }

        [Excel("Как гор.нес.", "Укажите семейство, в котором профиль будет использоваться как горизонтальный несущий"),
        ExcelProxy("NewSubSysIdAsHor", typeof(Converters.NewSubSystemConverter))]
        public string NewSubSystemsAsHor { get; set; }

        [Excel("Как гор.облиц.", "Укажите семейство, в котором профиль будет использоваться как горизонтальный облицовочный"),
        ExcelProxy("NewSubSysIdAsTop", typeof(Converters.NewSubSystemConverter))]
        public string NewSubSystemsAsTop { get; set; }
    }
}
