/*
 * Asks whether to open the recalculation window so that report schemes can be edited there, and
 * returns whether the user agreed.
 */
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningEditReportsInRecalculateForm : Warning
    {
        protected override string SettingsWarningName
        {
            get { return "NoEditReportsInRecalculateForm"; }
        }

        public override MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.YesNo; }
        }

        public override bool Show(Source source)
        {
            Init(source);
            Message = "Для изменения исходных данных в отчётных схемах перейдите в окно пересчёта всех схем в отчёте" +
                      " при помощи соответствующей функции в верхней панели отчёта.";

            Message += "\n\nПерейти в окно пересчёта?";
            var result = Show();
            // True only for Yes. Once the warning is suppressed the dialog returns OK, so this
            // always yields false.
            return (result == DialogResult.Yes);
        }
    }
}
