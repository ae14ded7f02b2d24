/*
 * Empties Model.TopReports and refills it on undo. The constructor copies each TopSchema into a
 * private list, Execute removes entry 0 once per copied item, and UnExecute appends the copies
 * back through AddTopResultToReport in their original order.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на очистку отчета облицовочных профилей
    /// </summary>
    public class ClearTopReportCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly List<TopSchema> reports = new List<TopSchema>();

        #endregion

        #region Конструктор

        public ClearTopReportCmd(Model model)
        {
            this.model = model;
            // Copied item by item, so later changes to TopReports leave the undo list as it was.
            foreach (TopSchema report in model.TopReports)
                reports.Add(report);
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Очистка отчета облицовочных профилей"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // For three copied schemas, this removes index 0 three times.
            for (int i = 0; i < reports.Count; i++)
                model.RemoveTopReport(0);
        }

        public void UnExecute()
        {
            foreach (TopSchema report in reports)
                model.AddTopResultToReport(report);
        }

        #endregion

    }
}
