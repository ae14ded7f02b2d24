/*
 * Describes the sheet of insets that join two profiles in multi-span schemes, adding required
 * system and family text columns mapped onto SystemId and SubSystemsId.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Вставка, соединяющая два профиля </summary>
    [ExcelClass("Вставки", "Данные о вставках (или как их ещё называют сухарях, соединителях профиля) в многопролётных схемах")]
    [Serializable]
    public class InsetExcel : InsetDB, ISystemItemExcel
    {
        /// <summary>
        /// Required; mapped to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется вставка"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Required family list; mapped to SubSystemsId through SubSystemConverter.
        /// </summary>
        [Excel("Семейства", "Укажите в каких семействах используется вставка"),
        ExcelProxy(nameof(SubSystemsId), typeof(SubSystemConverter)), Required]
        public string SubSystems { get; set; }
    }
}
