/*
 * Decides whether the schema editor may open. If the source's schema is flagged as needing
 * recalculation, it shows a Yes/No/Cancel message and proceeds only on Yes; otherwise it returns
 * true without asking.
 */
using MelteRio.Data;
using System.Windows.Forms;
using Common.Data.Conditions;

namespace StatUs.UI.Services.Warning
{
    /// <summary>
    /// Пересчитать для запуска редактора схемы
    /// </summary>
    public class WarningNeedRecalculateBeforeEditor : Warning
    {
        protected override string SettingsWarningName => "NoNeedRecalculate";

        public override MessageBoxButtons MessageBoxButtons => MessageBoxButtons.YesNoCancel;

        public override bool Show(Source source)
        {
            Init(source);
            var schema = source.GetValue<Schema>(null);
            if (schema == null) return true;
            // A source with no schema, or a schema not flagged, passes without a dialog.
            if (schema.NeedRecalculate == false) return true;

            Message = "Необходимо пересчитать схему в связи с выходом новой версии.\n\n"
                        + "Это можно сделать при помощи соответствующей функции на верхней панели отчёта.\n"
                        + "Возможно были исправлены ошибки в расчёте, или внесены изменения, которые необходимы для корректного отображения схемы в редакторе или в отчёте MS Word.\n\n"
                        + "Продолжить?";
            // No and Cancel both fall through to false, so the caller cannot tell them apart.
            if (Show() == DialogResult.Yes) {
                return true;
            }
            return false;
        }
    }
}
