/*
 * Holds options for Excel output: two ignore flags for tooltips in column headers and in cells,
 * shown as checkboxes whose captions name the opposite state, and the text that joins array values
 * in one cell.
 */
using MelteRio.Data.Settings.Calculation.Attributes;
using System;
using System.Runtime.Remoting.Messaging;

namespace MelteRio.Settings
{
    [Serializable]
    public class SettingsExcel : Settings<SettingsExcel>, ISettings
    {
        //Свойства определяются из окна с общими свойствами

        [CheckBox("Выводить всплывающие подсказки в заголовках столбцов", IsNegative = true)]
        public bool IgnoreToolTipTextInHeader { get; set; }

        [CheckBox("Выводить всплывающие подсказки в ячейках", IsNegative = true)]
        public bool IgnoreToolTipTextInCell { get; set; }

        public string SeparatorInArray { get; set; } = " | ";


        public void Init() { }
    }
}
