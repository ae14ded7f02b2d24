/*
 * Undoable command that replaces the Schema at one index of model.Reports through ChangeReport and
 * restores the earlier Schema on undo; in code it differs from EditReportCmd only in Name.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;
    using MelteRio.Data;

    public class NeedFemFormulaCmd : ICommand
    {
        private readonly Model model;

        private readonly Schema value;

        private readonly Schema prevValue;

        private readonly int index;

        public NeedFemFormulaCmd(Model model, Schema value, int index)
        {
            this.model = model;
            this.value = value;
            // Read at construction, so index must be valid for model.Reports then; undo writes
            // this object back at the same index.
            this.prevValue = model.Reports[index];
            this.index = index;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Изменить оформление отчёта расчёт по формулам/методу конечных элементов";

        public void Execute()
        {
            this.model.ChangeReport(this.value, this.index);
        }

        public void UnExecute()
        {
            this.model.ChangeReport(this.prevValue, this.index);
        }
    }
}
