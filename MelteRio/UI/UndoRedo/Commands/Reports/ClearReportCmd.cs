/*
 * Empties the report of mounting schemes and restores it on undo. The constructor copies
 * Model.Reports, Execute removes the first entry as many times as the copy holds, and UnExecute
 * re-adds each copied schema in order.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на очистку отчета монтажных схем
    /// </summary>
    public class ClearReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly List<Schema> reports = new List<Schema>();

        #endregion

        #region Конструктор

        public ClearReportCmd(Model model)
        {
            this.model = model;
            reports.AddRange(model.Reports);
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Очистка отчета монтажных схем"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Removes reports.Count entries from position 0, so Reports must still hold that many
            // when Execute runs. With an empty copy, nothing is removed.
            for (int i = 0; i < reports.Count; i++)
                model.RemoveReport(0);
        }

        public void UnExecute()
        {
            foreach (Schema report in reports)
                model.AddResultToReport(report);
        }

        #endregion
    }
}
