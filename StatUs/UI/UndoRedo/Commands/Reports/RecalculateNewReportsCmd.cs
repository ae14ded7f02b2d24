/*
 * Undoable command that sets the recalculation form's NewReports to a recalculated schema list. On
 * undo it sets back the list the form exposed when the command was created.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using StatUs.UI.Views;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class RecalculateNewReportsCmd : ICommand
    {
        private readonly IFormReportsRecalculate editor;
        private readonly List<Schema> value;
        private List<Schema> prevValue;

        public RecalculateNewReportsCmd(IFormReportsRecalculate editor, List<Schema> value)
        {
            this.editor = editor;
            this.value = value;
            // This command touches only the form's NewReports, never the model. The previous list
            // is taken here, before Execute runs, so construct the command before the form's list
            // is replaced.
            prevValue = editor.NewReports;
        }

        public CommandCategories Category
        {
            get
            {
                return CommandCategories.Reports;
            }
        }

        public string Name
        {
            get
            {
                return "Пересчёт схем";
            }
        }

        public void Execute()
        {
            editor.NewReports = value;
        }

        public void UnExecute()
        {
            editor.NewReports = prevValue;
        }
    }
}
