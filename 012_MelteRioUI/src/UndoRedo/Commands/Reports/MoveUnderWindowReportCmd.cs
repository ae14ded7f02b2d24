/*
 * Moves an under-window report from one position to another through Model.MoveUnderWindowReport;
 * undo calls the same method with the two indices swapped.
 */
using MelteRio.BL.Model;

namespace MelteRio.UI.UndoRedo.Commands.Reports
{
    public class MoveUnderWindowReportCmd : ICommand
    {
        readonly Model model;
        readonly int fromIndex;
        readonly int toIndex;

        public MoveUnderWindowReportCmd(Model model, int fromIndex, int toIndex)
        {
            this.model = model;
            this.fromIndex = fromIndex;
            this.toIndex = toIndex;
        }

        public void Execute()
        {
            model.MoveUnderWindowReport(fromIndex, toIndex);
        }

        public void UnExecute()
        {
            // If the move removes and reinserts, moving 0 to 2 turns [A,B,C] into [B,C,A], and
            // moving 2 back to 0 restores [A,B,C].
            model.MoveUnderWindowReport(toIndex, fromIndex);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Изменение позиции схемы профиля под/над окном в отчете"; }
        }
    }
}
