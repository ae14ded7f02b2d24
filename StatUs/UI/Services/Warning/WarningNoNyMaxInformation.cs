/*
 * Warns that large brackets held by a single anchor may resist wind worse than the formulas
 * assume, and lists brackets without an allowed wind load (NyMax). GetBrackets applies the filters
 * and feeds both the dashboard test and the message. A Yes opens a knowledge-base page.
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
    public class WarningNoNyMaxInformation : WarningDashboard
    {
        public override string Name
        {
            get { return "Кронштейны. Ветер"; }
        }

        protected override string SettingsWarningName
        {
            get { return "NoNoNyMaxInformation"; }
        }

        public override MessageBoxButtons MessageBoxButtons
        {
            get { return MessageBoxButtons.YesNo; }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            var brackets = GetBrackets(source);
            return (brackets.Any());
        }

        /// <summary>
        /// Returns distinct bracket names in bracket order. The list is empty when there is no
        /// Schema or wind mode is Off.
        /// </summary>
        private List<string> GetBrackets(Source source)
        {
            var result = new List<string>();
            var schema = source.GetValue<ISchema>() as Schema;
            if (schema == null) return result;
            // With wind switched off there is no wind load, so no bracket is reported.
            if (schema.CommonData.WindData.Mode == WindMode.Off) return result;
            // Unlike the weight check, this loop examines every bracket position, not only weight
            // brackets.
            for (int i = 0; i < schema.BracketCount; ++i)
            {
                // A positive NyMax means the data exists, so the bracket is skipped.
                if (schema.BracketsDatas[i].NyMax > 0) continue;
                var db = schema.BracketsDB[i];
                // Brackets whose ArmWeightAnker2 is 0.05 or less are not reported.
                if (db.ArmWeightAnker2 <= 0.05) continue;
                int allAnkerCount = db.AllAnkerCount;
                int weightAnkerCount = db.WeightAnkerCount;
                // A bracket is kept only when AllAnkerCount does not exceed WeightAnkerCount.
                // Example: NyMax 0, ArmWeightAnker2 0.1 and a count of 1 in both fields give a
                // listed name, while 2 in AllAnkerCount against 1 in WeightAnkerCount skips the
                // bracket.
                if (allAnkerCount > weightAnkerCount) continue;
                var name = db.FullName; 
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
            // Computed again for the message, using the same filters as the dashboard test.
            var brackets = GetBrackets(source);
            Message = "На данный момент формулы по расчёту пяты кронштейна на воздействие ветровой" +
                      " нагрузки исходят из того, что сопротивляется нагрузке всё сечение пяты." +
                      "\nОднако, если в большом кронштейне (с анкеровкой на два и более акнера) поставить один анкер," +
                      " то сопротивляться ветровой нагрузке будет только часть пятки вокруг анкера." +
                      "\nТакой эффект называется сдвиговым запаздыванием.\nПоэтому рекомендуется проводить" +
                      " дополнительные исследования по определению допустимых усилий от ветровой нагрузки\n" +
                      "Это могут быть либо 3d-моделирование в специальных программах, либо проведение лабораторных испытаний.\n\n";
            if (brackets.Any())
            {
                Message += "По следующим несущим кронштейнам нет информации о допустимой ветровой " +
                           "нагрузке:\n" + string.Join("\n", brackets.ToArray()) + ".\n\n";
            }
            Message += "По нашим данным для кронштейнов на двух анкерах в крайних отверстиях несущая способность кронштейна при" +
                       " испытаниях немного больше, чем по формулам." +
                       "\nПо испытаниям больших кронштейнов с одним анкером на данный момент информации нет." +
                       "\n\nУзнать подробнее об исследованиях несущей способности кронштейна?";
            // A suppressed dialog returns OK, so the page opens only on an explicit Yes.
            if (Show() == DialogResult.Yes)
            {
                Process.Start(WebService.UrlHttps + "/KnowledgeBase/BracketsProblems#HeelWind");
            }
            // Always true, so the warning never blocks.
            return true;
        }
    }
}
