/*
 * Decides whether a source's schema, or any schema in its "Reports" list, is flagged as needing
 * recalculation, and if so shows a dashboard warning with a fixed message telling the user to
 * recalculate from the report's top panel.
 */
using System.Linq;
using Common.Data.Conditions;

namespace StatUs.UI.Services.Warning
{
    public class WarningNeedRecalculate : WarningDashboard
    {
        public override string Name
        {
            get
            {
                return "Нужно пересчитать";
            }
        }

        protected override string SettingsWarningName
        {
            get
            {
                return "NoNeedRecalculate";
            }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            // A schema found under a null key takes precedence; the "Reports" list is checked only
            // when the value isn't a Schema instance.
            var schema = source.GetValue<MelteRio.Data.ISchema>(null) as MelteRio.Data.Schema;
            if (schema != null)
            {                
                return schema.NeedRecalculate;
            }

            var reports = source.GetValue<System.Collections.Generic.List<MelteRio.Data.Schema>>("Reports");
            if (reports != null)
            {
                // An empty list gives false, so no warning is shown.
                return reports.Any(r => r.NeedRecalculate);
            }

            return false;
        }

        public override bool Show(Source source)
        {
            // Init runs on every path, including when nothing is shown.
            Init(source);

            if (!NeedShowOnDashboard(source))
            {
                // Returns true whether or not the warning appears, so callers cannot tell from the
                // result.
                return true;
            }

            this.Message = "Необходимо пересчитать схему в связи с выходом новой версии.\n"
                         + "\n"
                         + "Это можно сделать при помощи соответствующей функции на верхней панели отчёта."
                         + "Возможно были исправлены ошибки в расчёте, или внесены изменения, "
                         + "которые необходимы для корректного отображения схемы в редакторах или в отчёте MS Word.";

            Show();
            return true;
        }
    }
}
