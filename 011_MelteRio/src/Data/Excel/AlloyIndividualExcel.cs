/*
 * Describes the sheet of exceptions to the common alloy sets, where a given item is made of a
 * different alloy. It adds three required text columns to the base record, each proxied to an id
 * property through its own converter, so a row names its system, the sets it applies to and the
 * item concerned.
 */
using Common.Data.Input;
using MelteRio.Data.Excel.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data.Excel
{
    /// <summary> Исключения из общих наборов материалов для выгрузки в Excel </summary>
    [ExcelClass("Исключения из общих наборов материалов", "Укажите изделия, которые выполняются из сплава, отличного от общего набора")]
    [Serializable]
    public class AlloyIndividualExcel : AlloyIndividualDB, ISystemItemExcel
    {
        /// <summary>
        /// Required text cell for the system, proxied to SystemId through SystemConverter.
        /// </summary>
        [Excel("Система", "Укажите в какой системе используется конфигурация"),
        ExcelProxy(nameof(SystemId), typeof(SystemConverter)), Required]
        public string System { get; set; }

        /// <summary>
        /// Names the alloy sets the exception applies to, proxied to AlloySetsId through
        /// AlloySetConverter.
        /// </summary>
        [Excel("Наборы материалов", "Укажите в каких наборах материалов используется конфигурация"),
        ExcelProxy(nameof(AlloySetsId), typeof(AlloySetConverter)), Required]
        public string AlloySets { get; set; }

        /// <summary>
        /// The item made of the other alloy, proxied to ItemId through
        /// AlloyIndividualItemConverter.
        /// </summary>
        [Excel("Изделие", "Укажите какое изделие будет выполняться из сплава, отличного от указанного в наборе"),
        ExcelProxy(nameof(ItemId), typeof(AlloyIndividualItemConverter)), Required]
        public string ItemName { get; set; }
    }
}
