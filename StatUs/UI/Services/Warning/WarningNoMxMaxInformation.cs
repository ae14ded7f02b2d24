/*
 * Warns that weight brackets without an allowed weight load (MxMax) have no formula-based check,
 * and lists those brackets by name. GetBrackets does the scan and serves both the dashboard test
 * and the message. A Yes opens a knowledge-base page.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.BL.Model;
using MelteRio.BL.Web;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningNoMxMaxInformation : WarningDashboard
    {
        public override string Name
        {
            get { return "Кронштейны. Вес"; }
        }

        protected override string SettingsWarningName
        {
            get { return "NoNoMxMaxInformation"; }
        }

        public override MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.YesNo; }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            var brackets = GetBrackets(source);
            // A single listed name is enough to show the dashboard entry.
            return (brackets.Any());
        }

        /// <summary>
        /// Returns distinct names of weight brackets that lack a positive MxMax. The list is empty
        /// when there is no Schema.
        /// </summary>
        private List<string> GetBrackets(Source source)
        {
            var result = new List<string>();
            var schema = source.GetValue<ISchema>() as Schema;
            if (schema == null) return result;
            for (int i = 0; i < schema.BracketCount; ++i)
            {
                // Brackets that are not weight brackets are skipped.
                if (!schema.IsWeightBrackets(i)) continue;
                // A positive MxMax means the data exists; zero or a negative value counts as
                // missing.
                if (schema.BracketsDatas[i].MxMax > 0) continue;
                var name = schema.BracketsDB[i].FullName; 
                // Several bracket positions can share one FullName, and the first occurrence fixes
                // its place. Example: positions 0, 1 and 2 named A, B and A, with 0 and 2 lacking
                // MxMax, give the list [A].
                if (!result.Contains(name))
                {
                    result.Add(name);
                }
            }
            return result;
        }

        public override bool Show(Source source)
        {
            Init(source);
            if (!NeedShowOnDashboard(source)) return true;
            // Computed again for the message; the result matches the dashboard test as long as the
            // source is unchanged.
            var brackets = GetBrackets(source);
            Message = "На данный момент не существует формул по расчёту пяты " +
                      "кронштейнов при воздействии весовой нагрузки.\n" +
                      "Поэтому рекомендуется проводить дополнительные исследования " +
                      "по определению допустимых усилий от весовой нагрузки\n" +
                      "Это могут быть лабораторные испытания, натурные испытания или " +
                      "исследования при помощи расчётов метода 3D-конечных элементов в специальных программах.\n\n";
            if (brackets.Any())
            {
                // The names are joined one per line and end with a period.
                Message += "По следующим несущим кронштейнам нет информации о допустимой весовой нагрузке:\n" + 
                           string.Join("\n", brackets.ToArray()) + ".\n\n";
            }
            Message += "По нашим данным несущая способность кронштейнов при воздействии " +
                       "только весовой нагрузки в 2-5 раз ниже, чем получается по формулам.\n\n" +
                       "Узнать подробнее об исследованиях несущей способности кронштейна?";
            // Only Yes opens the page; a suppressed dialog returns OK.
            if (Show() == DialogResult.Yes)
            {
                Process.Start(WebService.UrlHttps + "/KnowledgeBase/BracketsProblems#HeelWeight");
            }
            return true;
        }
    }
}
