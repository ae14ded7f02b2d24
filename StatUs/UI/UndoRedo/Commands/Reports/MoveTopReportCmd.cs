/*
 * Undoable command that moves a facing-profile schema within the model's top report list and
 * undoes the move by swapping the indices.
 */
namespace StatUs.UI.UndoRedo.Commands.Reports
{
    using MelteRio.BL.Model;

    public class MoveTopReportCmd : ICommand
    {
        private readonly Model model;

        private readonly int fromIndex;

        private readonly int toIndex;

        public MoveTopReportCmd(Model model, int fromIndex, int toIndex)
        {
            this.model = model;
            this.fromIndex = fromIndex;
            this.toIndex = toIndex;
        }

        public CommandCategories Category => CommandCategories.Reports;

        public string Name => "Изменение позиции схемы облицовочного профиля в отчете";

        public void Execute()
        {
            this.model.MoveTopReport(this.fromIndex, this.toIndex);
        }

        public void UnExecute()
        {
            // If Execute moves a schema from 0 to 3, for example, undo moves it from 3 back to 0.
            this.model.MoveTopReport(this.toIndex, this.fromIndex);
        }
    }
}
