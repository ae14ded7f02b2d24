/*
 * Flags schemes that need recalculation, either a single scheme or any scheme in a report list, on
 * the dashboard and as a dialog.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Data.Conditions;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningNeedRecalculateDashboard : WarningDashboard
    {
        public override string Name
        {
            get { return "Нужно пересчитать"; }
        }

        protected override string SettingsWarningName
        {
            // Shares its flag name with WarningNeedRecalculateReports, so switching off one
            // switches off both.
            get { return "NoNeedRecalculate"; }
        }

        /// <summary>
        /// Looks in order at the ISchema item when it is a Schema, then at a Schema item, then at
        /// the "Reports" list. The first source found decides, even when it needs no recalculation.
        /// </summary>
        public override bool NeedShowOnDashboard(Source source)
        {
            var schemaItem = source.GetValue<ISchema>();
            if (schemaItem is Schema)
            {
                var schema = (Schema)schemaItem;
                return schema.NeedRecalculate;
            }
            var itemAsSchema = source.GetValue<Schema>();
            if (itemAsSchema != null)
            {
                return itemAsSchema.NeedRecalculate;
            }
            var reports = source.GetValue<List<Schema>>("Reports");
            if (reports != null)
            {
                return reports.Any(r => r.NeedRecalculate);
            }
            // Finding none of the three means there is nothing to warn about.
            return false;
        }

        public override bool Show(Source source)
        {
            Init(source);
            if (!NeedShowOnDashboard(source)) return true;
            Message =
                "Необходимо пересчитать схему в связи с выходом новой версии." +
                "\n\nЭто можно сделать при помощи соответствующей функции на верхней панели отчёта." +
                "\nВозможно были исправлены ошибки в расчёте, или внесены изменения, которые необходимы для корректного отображения схемы в редакторах или в отчёте MS Word.";
            Show();
            return true;
        }
    }
}
