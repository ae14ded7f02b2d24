/*
 * Warns about truss brackets when the wall-to-facing distance exceeds the subsystem's maximum
 * lever, and opens a knowledge-base page on Yes.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.BL.Web;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningFrame : Warning
    {
        protected override string SettingsWarningName
        {
            get { return "NoFrame"; }
        }

        public override MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.YesNo; }
        }

        public override bool Show(Source source)
        {
            Init(source);
            var commonData = source.GetValue<CommonData>();
            var subSystemDB = source.GetValue<SubSystemDB>();
            // A distance equal to the limit counts as within it; only a larger distance gets past
            // this check.
            if (commonData.LeverData.DistWallToFacing <= subSystemDB.MaxLever) return true;
            Message = "Расчет кронштейнов-ферм не отражается в методиках расчета НФС" +
                      "\nОбоснование расчета может потребовать высокой квалификации конструктора, выполняющего расчет.";
            Message += "\n\nУзнать подробнее о кронштейнах-фермах?";
            // A suppressed warning returns OK, not Yes, so the page is not opened.
            if (Show() == DialogResult.Yes)
            {
                Process.Start(WebService.UrlHttps + "/KnowledgeBase/Frame");
            }
            // Always true.
            return true;
        }
    }
}
