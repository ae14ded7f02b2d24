/*
 * Warns when a truss-bracket design uses only weight brackets, since such schemes usually have one
 * weight bracket and wind brackets for the rest.
 */
using Common.Data.Conditions;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningFrameAndAllWeight : Warning
    {
        protected override string SettingsWarningName
        {
            get { return "NoFrameAndAllWeight"; }
        }

        public override bool Show(Source source)
        {
            Init(source);
            var commonData = source.GetValue<CommonData>();
            if (!commonData.IsFrame) return true;
            if (!commonData.AreAllWeightBrackets) return true;
            var settings = Settings<SettingsDesign>.Instance;
            // The bracket terms come from SettingsDesign and are lowercased so they fit inside the
            // sentence.
            Message = "При расчете кронштейнов-ферм как правило применяются схемы, где один " +
                      settings.WeightBracketText.ToLower() + " кронштейн-ферма, остальные "
                      + settings.WindBracketTextMany.ToLower() + ".\n";
            Show();
            return true;
        }
    }
}
