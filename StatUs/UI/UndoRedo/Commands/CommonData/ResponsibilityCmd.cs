/*
 * An undoable command that changes the responsibility coefficient in common data and the
 * responsibility text in report data as one step. The id constructors copy the value and name of a
 * Dal.ResponsibilitiesDB row. The double constructors take a typed coefficient, store id -1 and
 * keep the current text. Every constructor first saves the previous id, coefficient, name and
 * report text, so UnExecute restores all four.
 */
using MelteRio.BL.Model;
using StatUs.Data;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class ResponsibilityCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly MelteRio.Data.ReportData reportData;
        readonly double value;
        readonly double prevValue;
        readonly int idValue;
        readonly int idPrevValue;
        readonly string textValue;
        readonly string textPrevValue;
        readonly string namePrevValue;

        public ResponsibilityCmd(Model model, int idValue) : this(model.CommonData, model.ReportData, idValue) { }

        public ResponsibilityCmd(MelteRio.Data.CommonData cData, MelteRio.Data.ReportData reportData, int idValue)
        {
            this.cData = cData;
            this.reportData = reportData;
            idPrevValue = cData.ResponsibilityId;
            prevValue = cData.ResponsibilityData.Coef;
            namePrevValue = cData.ResponsibilityData.Name;
            this.idValue = idValue;
            // Value and name are copied here, so Execute writes the row as it was when the command
            // was built.
            value = MelteRio.Data.Dal.ResponsibilitiesDB[idValue].Value;
            textPrevValue = reportData.Responsibility;
            textValue = MelteRio.Data.Dal.ResponsibilitiesDB[idValue].Name;
        }

        public ResponsibilityCmd(Model model, double value) : this(model.CommonData, model.ReportData, value) { }

        public ResponsibilityCmd(MelteRio.Data.CommonData cData, MelteRio.Data.ReportData reportData, double value)
        {
            this.cData = cData;
            this.reportData = reportData;
            idPrevValue = cData.ResponsibilityId;
            prevValue = cData.ResponsibilityData.Coef;
            namePrevValue = cData.ResponsibilityData.Name;
            // -1 marks a typed coefficient, and Execute's idValue >= 0 test uses it to keep the
            // previous class name.
            idValue = -1;
            this.value = value;
            // Both texts hold the current report text, so neither Execute nor UnExecute changes
            // reportData.Responsibility for a typed coefficient.
            textPrevValue = textValue = reportData.Responsibility;
        }

        /// <summary>
        /// Both categories are set because Execute writes to common data and to report data.
        /// </summary>
        public CommandCategories Category => CommandCategories.CommonData | CommandCategories.ReportData;

        public string Name => "Коэффициент ответственности";

        public void Execute()
        {
            cData.ResponsibilityData.Coef = value;
            // A row of the table also names the class; a typed coefficient keeps the name
            cData.ResponsibilityData.Name = idValue >= 0 ? textValue : namePrevValue;
            // For a typed 1.1 the stored id becomes -1 and no longer refers to a table row; undo
            // puts the previous id back.
            cData.ResponsibilityId = idValue;
            reportData.Responsibility = textValue;
        }

        public void UnExecute()
        {
            cData.ResponsibilityData.Coef = prevValue;
            cData.ResponsibilityData.Name = namePrevValue;
            cData.ResponsibilityId = idPrevValue;
            reportData.Responsibility = textPrevValue;
        }
    }
}
