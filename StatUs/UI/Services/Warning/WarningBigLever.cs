/*
 * Warns when the wall-to-facing distance exceeds the subsystem's maximum lever, and opens a
 * knowledge-base page on Yes. The same test drives both the dashboard entry and the dialog.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.BL.Model;
using MelteRio.BL.Web;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningBigLever : WarningDashboard
    {
        public override string Name
        {
            get { return "Большой вылет"; }
        }

        protected override string SettingsWarningName
        {
            get { return "NoBigLever"; }
        }

        public override MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.YesNo; }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            if (source.GetValue<ISchema>() == null) return false;
            var commonData = source.GetValue<CommonData>();
            var maxLever = GetMaxLever(source);
            // Example: with MaxLever 0.3, a distance of 0.35 shows the warning, while exactly 0.3
            // does not.
            return commonData.LeverData.DistWallToFacing > maxLever;
        }

        /// <summary>
        /// Reads the limit from the SubSystemDB in the source. Both the test and the message text
        /// use it, so they always quote the same value.
        /// </summary>
        private static double GetMaxLever(Source source)
        {
            var db = source.GetValue<SubSystemDB>();
            var result = db.MaxLever;
            return result;
        }

        public override bool Show(Source source)
        {
            Init(source);
            if (!NeedShowOnDashboard(source)) return true;
            double maxLever = GetMaxLever(source);
            
            Message = string.Format("При вылете более {0} м для данного семейства рекомендуется установка металлокаркаса.\n\n", maxLever) +
                      "К сожалению, при больших вылетах увеличивается риск возникновения эффектов, которые сложно поддаются формульному анализу." +
                      "\n\nЭто различные изгибно-крутильные деформации, а также нагрузки от бокового давления ветра." +
                      "\n\nВ таких случаях рекомендуется провести дополнительные испытания, по результатам которых делают вывод об усилении кронштейнов.";
            Message += "\n\nУзнать подробнее о больших вылетах?";
            // Only an explicit Yes opens the page; a suppressed warning returns OK and opens
            // nothing.
            if (Show() == DialogResult.Yes)
            {
                Process.Start(WebService.UrlHttps + "/KnowledgeBase/BracketsProblems#ConsoleWeight");
            }
            // Always true, so the warning never blocks the caller.
            return true;
        }
    }
}
