/*
 * Warns that the bracket step on floors in between-floor horizontal-vertical systems should stay
 * at or below 0.3 m, both as a dashboard check and as a dialog.
 */
using System.Linq;
using Common.Data.Conditions;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningBetweenFloorHorProfileSpanLimit : WarningDashboard
    {
        public override string Name
        {
            get { return "Шаг кронштейнов в межэтажных гор-верт системах"; }
        }

        protected override string SettingsWarningName
        {
            get { return "NoBetweenFloorHorProfileSpanLimit"; }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            // Without a Schema there is nothing to check, so the dashboard entry stays hidden.
            var schema = source.GetValue<ISchema>() as Schema;
            if (schema == null) return false;
            var commonData = source.GetValue<CommonData>();

            // Only horizontal profiles on the floors (HP1) and on floors and walls (All) are concerned.
            if (commonData.HasHProfile != HProfilesMode.HP1 &&
                commonData.HasHProfile != HProfilesMode.All)
            {
                return false;
            }
            // No warning when there is more than one bracket and all of them are weight brackets.
            if (schema.BracketCount > 1 && commonData.AreAllWeightBrackets) return false;
            // No warning either when every Beams value is below 3; one value of 3 or more is
            // enough to go on.
            if (schema.BeamDB.Beams.All(beam => beam < 3)) return false;
            // Example: a step of 0.4 gives true, and a step of exactly 0.3 gives false.
            return commonData.StepHBrackets1 > 0.3;
        }

        public override bool Show(Source source)
        {
            Init(source);
            if (!NeedShowOnDashboard(source)) return true;
            Message = "В межэтажных горизонтально-вертикальных системах ввиду большой сосредоточенной нагрузки " +
                      "на горизонтальный профиль увеличивается риск кручения профиля, который не поддаётся расчётам." +
                      "\n\nВ связи с этим, шаг кронштейнов на перекрытиях рекомендуется принимать не более 0.3м.";
            Show();
            return true;
        }
    }
}
