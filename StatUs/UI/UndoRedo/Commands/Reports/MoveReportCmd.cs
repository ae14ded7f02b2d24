/*
 * Undoable command that moves a schema within the model's report list and undoes the move by
 * calling MoveReport with the indices swapped.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;

    public class MoveReportCmd : ICommand
    {
        private readonly Model model;

        private readonly int fromIndex;

        private readonly int toIndex;

        public MoveReportCmd(Model model, int fromIndex, int toIndex)
        {
            this.model = model;
            this.fromIndex = fromIndex;
            this.toIndex = toIndex;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Изменение позиции схемы в отчете";

        public void Execute()
        {
            this.model.MoveReport(this.fromIndex, this.toIndex);
        }

        public void UnExecute()
        {
            // If Execute moves a schema from 2 to 5, for example, this call moves it from 5 back
            // to 2.
            this.model.MoveReport(this.toIndex, this.fromIndex);
        }
    }
}
