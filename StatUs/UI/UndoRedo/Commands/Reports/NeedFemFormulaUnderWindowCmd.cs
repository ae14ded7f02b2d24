/*
 * Undoable command that replaces the TopSchema at one index of model.UnderWindowReports through
 * ChangeUnderWindowReport and restores the earlier one on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;
    using MelteRio.Data;

    public class NeedFemFormulaUnderWindowCmd : ICommand
    {
        private readonly Model model;

        private readonly TopSchema value;

        private readonly TopSchema prevValue;

        private readonly int index;

        public NeedFemFormulaUnderWindowCmd(Model model, TopSchema value, int index)
        {
            this.model = model;
            this.value = value;
            // This reads UnderWindowReports, not TopReports, even though both hold TopSchema;
            // index must be valid in this list at construction.
            this.prevValue = model.UnderWindowReports[index];
            this.index = index;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Изменить оформление отчёта расчёт по формулам/методу конечных элементов";

        public void Execute()
        {
            this.model.ChangeUnderWindowReport(this.value, this.index);
        }

        public void UnExecute()
        {
            this.model.ChangeUnderWindowReport(this.prevValue, this.index);
        }
    }
}
