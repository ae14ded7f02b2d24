/*
 * Undoable command that moves a schema within the model's under/over-window report list and undoes
 * the move by calling MoveUnderWindowReport with the indices swapped.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;
    using MelteRio.Data;

    public class MoveUnderWindowReportCmd : ICommand
    {
        private readonly Model model;

        private readonly int fromIndex;

        private readonly int toIndex;

        public MoveUnderWindowReportCmd(Model model, int fromIndex, int toIndex)
        {
            this.model = model;
            this.fromIndex = fromIndex;
            this.toIndex = toIndex;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Изменение позиции схемы профиля под/над окном в отчете";

        public void Execute()
        {
            this.model.MoveUnderWindowReport(this.fromIndex, this.toIndex);
        }

        public void UnExecute()
        {
            // If Execute moves a schema from 1 to 4, for example, undo moves it from 4 back to 1.
            this.model.MoveUnderWindowReport(this.toIndex, this.fromIndex);
        }
    }
}
