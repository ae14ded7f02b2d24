/*
 * Undoable command that replaces the TopSchema at one index of model.TopReports through
 * ChangeTopReport and restores the earlier TopSchema on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;
    using MelteRio.Data;

    public class NeedFemFormulaTopCmd : ICommand
    {
        private readonly Model model;

        private readonly TopSchema value;

        private readonly TopSchema prevValue;

        private readonly int index;

        public NeedFemFormulaTopCmd(Model model, TopSchema value, int index)
        {
            this.model = model;
            this.value = value;
            // Read from TopReports at construction, so index must be valid in that list then; undo
            // writes this object back at the same index.
            this.prevValue = model.TopReports[index];
            this.index = index;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Изменить оформление отчёта расчёт по формулам/методу конечных элементов";

        public void Execute()
        {
            this.model.ChangeTopReport(this.value, this.index);
        }

        public void UnExecute()
        {
            this.model.ChangeTopReport(this.prevValue, this.index);
        }
    }
}
