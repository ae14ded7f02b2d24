/*
 * Asks whether to recalculate the report schemes, and returns true only when the user agrees.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningNeedRecalculateReports : Warning
    {
        protected override string SettingsWarningName
        {
            get
            {
                return "NoNeedRecalculate";
            }
        }

        public override MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.YesNo; }
        }

        public override bool Show(Source source)
        {
            Init(source);
            var reports = source.GetValue<List<Schema>>("Reports");
            // Returns false when there is no "Reports" list or no scheme in it needs
            // recalculation, so the caller skips recalculation without asking.
            if (reports == null) return false;
            if (!reports.Any(r => r.NeedRecalculate)) return false;
            Message = "В отчёте присутствуют схемы, которые необходимо пересчитать в связи с выходом новой версии." +
                      "\nЭто можно сделать при помощи соответствующей функции на верхней панели отчёта." +
                      "\nВозможно были исправлены ошибки в расчёте, или внесены изменения, которые необходимы для корректного отображения схемы в редакторах или в отчёте MS Word.";
            Message += "\n\nПересчитать схемы в отчёте?";
            // A suppressed warning returns OK, which also ends in false. The flag name is shared
            // with the dashboard check, so one choice hides both.
            if (Show() == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
    }
}
