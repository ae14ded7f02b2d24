/*
 * Describes the profile sheet for vertical, horizontal load-bearing and horizontal facing
 * profiles. Besides the required system column it has three optional family columns, one per role,
 * each proxied through SubSystemConverter to its own id property. A profile takes part in a role
 * only through the families listed in that role's column, so one profile row can serve several
 * roles in different families.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Профиль </summary>
    [ExcelClass("Профили", "Данные о вертикальных, несущих горизонтальных и горизонтальных облицовочных профилях")]
    [Serializable]
    public class ProfileExcel : ProfileDB, ISystemItemExcel
    {
        /// <summary>
        /// The only required column of this sheet; mapped to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется профиль"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Optional; families where the profile is vertical, stored in SubSysIdAsVert. A blank cell
        /// means the profile is listed for no family in this role.
        /// </summary>
        [Excel("Как верт.", "Если профиль применяется как вертикальный, то укажите в этом поле в каких семействах это происходит"),
        ExcelProxy(nameof(SubSysIdAsVert), typeof(SubSystemConverter))]
        public string SubSystemsAsVert { get; set; }

        /// <summary>
        /// Optional; families where it is a horizontal load-bearing profile, stored in
        /// SubSysIdAsHor.
        /// </summary>
        [Excel("Как гор.нес.", "Если профиль применяется как горизонтальный несущий, то укажите в этом поле в каких семействах это происходит"),
        ExcelProxy(nameof(SubSysIdAsHor), typeof(SubSystemConverter))]
        public string SubSystemsAsHor { get; set; }

        /// <summary>
        /// Optional; families where it is a horizontal facing profile, stored in SubSysIdAsTop.
        /// </summary>
        [Excel("Как гор.облиц.", "Если профиль применяется как горизонтальный облицовочный, то укажите в этом поле в каких семействах это происходит"),
        ExcelProxy(nameof(SubSysIdAsTop), typeof(SubSystemConverter))]
        public string SubSystemsAsTop { get; set; }
    }
}
