/*
 * Replaces the top report at an index via Model.ChangeTopReport. On undo it restores the previous
 * entry, which is read from TopReports at construction.
 */
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class EditTopReportCmd : ICommand
    {
        readonly Model model;
        readonly TopSchema report;
        readonly int index;
        readonly TopSchema prevValue;

        public EditTopReportCmd(Model model, TopSchema report, int index)
        {
            this.model = model;
            this.report = report;
            this.index = index;
            // Reads from TopReports rather than UnderWindowReports; index must already exist there
            // when the command is built.
            prevValue = model.TopReports[index];
        }

        public void Execute()
        {
            model.ChangeTopReport(report, index);
        }

        public void UnExecute()
        {
            model.ChangeTopReport(prevValue, index);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Редактирование схемы горизонтального профиля"; }
        }
    }
}
