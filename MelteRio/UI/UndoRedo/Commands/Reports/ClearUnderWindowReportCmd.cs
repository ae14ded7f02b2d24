/*
 * Empties the model's under-window report list. Its entries are copied at construction so that
 * undo can append them back in their original order.
 */
using MelteRio.BL.Model;
using MelteRio.Data;
using System.Collections.Generic;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    public class ClearUnderWindowReportCmd : ICommand
    {
        readonly Model model;
        readonly List<TopSchema> reports = new List<TopSchema>();

        public ClearUnderWindowReportCmd(Model model)
        {
            this.model = model;
            // Copied item by item into this command's own list, so the snapshot's count and order
            // stay fixed whatever later happens to the model's collection.
            foreach (var item in model.UnderWindowReports)
            {
                reports.Add(item);
            }
        }

        public void Execute()
        {
            for (int i = 0; i < reports.Count; i++)
            {
                // Always removes index 0 because each removal shifts the next entry to the front;
                // with three reports, three removals at 0 empty the list.
                model.RemoveUnderWindowReport(0);
            }
        }

        public void UnExecute()
        {
            foreach (var item in reports)
            {
                // Appending in stored order rebuilds the original sequence, provided the list is
                // empty when undo runs.
                model.AddUnderWindowResultToReport((item));
            }
        }

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Очистка отчета профилей под/над окнами"; }
        }
    }
}
