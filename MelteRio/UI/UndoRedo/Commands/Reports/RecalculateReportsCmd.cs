/*
 * Recalculates every schema in both report lists as one undoable step. The constructor snapshots
 * Model.Reports and Model.TopReports, deep-copies each entry and recalculates the copies, so the
 * originals stay untouched. Execute empties both lists from position 0 and appends the
 * recalculated copies, and UnExecute does the same with the original snapshots. A partial hook can
 * take over either direction, in which case the model lists are left alone.
 */
using System.Collections.Generic;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.BL.Calculators;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// Команда на пересчет всех схем в отчете
    /// </summary>
    public partial class RecalculateReportsCmd : ICommand
    {
        #region Поля

        private readonly Model model;
        private readonly List<Schema> reports = new List<Schema>();
        private readonly List<TopSchema> topReports = new List<TopSchema>();
        private readonly List<Schema> preReports = new List<Schema>();
        private readonly List<TopSchema> preTopReports = new List<TopSchema>();

        #endregion

        #region Конструктор

        public RecalculateReportsCmd(Model model)
        {
            this.model = model;
            // The null checks cover the snapshots; the loops below enumerate those snapshots rather
            // than Reports and TopReports directly.
            if (model.Reports != null)
                preReports.AddRange(model.Reports);
            if (model.TopReports != null)
                preTopReports.AddRange(model.TopReports);

            // One calculator instance serves all schemas from Reports; TopReports use a separate
            // TopCalculator.
            var calculator = new SchemaCalculator();
            
            foreach (Schema report in preReports)
            {
                // The deep copy keeps the original schema unchanged for undo; recalculating in
                // place would alter the snapshot too.
                var rep1 = BinarySerializer.DeepCopy(report);
                calculator.Recalculate(rep1, -1, true);
                reports.Add(rep1);
            }

            var topCalculator = new TopCalculator();
            foreach (TopSchema report in preTopReports)
            {
                TopSchema rep1 = BinarySerializer.DeepCopy(report);
                topCalculator.Calculate(rep1);
                topReports.Add(rep1);
            }
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.Reports; }
        }

        public string Name
        {
            get { return "Пересчёт всех схем в отчёте"; }
        }

        public Model Model
        {
            get { return model; }
        }

        #endregion

        #region Методы

        // Implemented where the recalculate-reports screen's rows are swapped (FrmRecalculateReports).
        partial void ExecuteOnForm(ref bool onForm);
        /// <summary>
        /// Partial methods return nothing, so the ref flag lets an implementation report that it
        /// has handled the step.
        /// </summary>
        partial void UnExecuteOnForm(ref bool onForm);

        public void Execute()
        {
            // If the hook sets onForm, Execute returns before touching the model lists.
            var onForm = false; ExecuteOnForm(ref onForm); if (onForm) return;
            // reports holds one copy per snapshot entry, so this removes as many entries as
            // Reports had at construction; for example, four schemas give four removals at index
            // 0.
            for (int i = 0; i < reports.Count; i++)
                Model.RemoveReport(0);
   
            foreach (Schema report in reports)
                Model.AddResultToReport(report);

            for (int i = 0; i < topReports.Count; i++)
                Model.RemoveTopReport(0);

            foreach (TopSchema report in topReports)
                Model.AddTopResultToReport(report);

        }

        public void UnExecute()
        {
            var onForm = false; UnExecuteOnForm(ref onForm); if (onForm) return;
            // Removes the recalculated copies that Execute added, then appends the original
            // schemas in their earlier order.
            for (int i = 0; i < preReports.Count; i++)
                Model.RemoveReport(0);

            foreach (Schema report in preReports)
                Model.AddResultToReport(report);

            for (int i = 0; i < preTopReports.Count; i++)
                Model.RemoveTopReport(0);

            foreach (TopSchema report in preTopReports)
                Model.AddTopResultToReport(report);

        }

        #endregion

    }
}
