using System.Collections.Generic;
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.BL.Services
{
    /// <summary> Captions of the bracket rows of the common data: one row when all brackets carry weight, else two. </summary>
    public sealed class BV
    {
        public string B1Text { get; set; }
        public string B2Text { get; set; }
    }

    /// <summary>
    /// The bracket captions of the common-data panel and the optimizer, from the design settings' words for the
    /// weight and wind brackets: the caption itself (GetState), its genitive (Parents) and short axis names.
    /// </summary>
    public static class BracketsStateService
    {
        private const string Bracket = "кронштейн";

        public static BV GetState(CommonData cData)
        {
            var design = Settings<SettingsDesign>.Instance;
            return cData.AreAllWeightBrackets
                ? new BV { B1Text = "Кронштейн", B2Text = design.WindBracketText + " " + Bracket }
                : new BV { B1Text = design.WeightBracketText + " " + Bracket, B2Text = design.WindBracketText + " " + Bracket };
        }

        public static Dictionary<string, string> Parents => Texts(
            "кронштейна",
            Settings<SettingsDesign>.Instance.WeightBracketTextParent?.ToLower() + " кронштейна",
            Settings<SettingsDesign>.Instance.WindBracketTextParent?.ToLower() + " кронштейна");

        public static Dictionary<string, string> Shorts => Texts("Кр.", "Кр.1", "Кр.2");

        public static Dictionary<string, string> StepShorts => Texts("Шаг кр.", "Шаг кр.1", "Шаг кр.2");

        private static Dictionary<string, string> Texts(string all, string weight, string wind)
        {
            var design = Settings<SettingsDesign>.Instance;
            var texts = new Dictionary<string, string> { ["Кронштейн"] = all };
            texts[design.WeightBracketText + " " + Bracket] = weight;
            texts[design.WindBracketText + " " + Bracket] = wind;
            return texts;
        }
    }

    /// <summary> Captions and visibility of the two horizontal profile rows. </summary>
    public sealed class HPV
    {
        public string HP1Text { get; set; }
        public string HP2Text { get; set; }
        public bool HP1Visibility { get; set; }
        public bool HP2Visibility { get; set; }
    }

    /// <summary>
    /// The horizontal profile rows of the common-data panel: profiles on the floors (HP1) and on the filling (HP2),
    /// shown as the horizontal profile mode uses them, with their genitive and short axis names.
    /// </summary>
    public static class HProfilesStateService
    {
        private const string OnFloors = "Гор. профиль на перекрытиях";
        private const string OnFilling = "Гор. профиль на заполнении";
        private const string Both = "Горизонтальный профиль";

        public static HPV GetState(CommonData cData)
        {
            bool hp1 = cData.IsHProfile1, hp2 = cData.IsHProfile2;
            return new HPV
            {
                HP1Visibility = hp1 || hp2,
                HP2Visibility = hp1 && hp2 && !cData.IsSameBrackets,
                HP1Text = hp1 && hp2 && cData.IsSameBrackets ? Both : hp1 ? OnFloors : OnFilling,
                HP2Text = OnFilling,
            };
        }

        public static Dictionary<string, string> Parents => new Dictionary<string, string>
        {
            [OnFloors] = "горизонтального профиля на перекрытиях",
            [OnFilling] = "горизонтального профиля на заполнении",
            [Both] = "горизонтального профиля",
        };

        public static Dictionary<string, string> Shorts => new Dictionary<string, string>
        {
            [OnFloors] = "Гор.1",
            [OnFilling] = "Гор.2",
            [Both] = "Гор.",
        };
    }
}
