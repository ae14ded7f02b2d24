/*
 * Chooses the captions of up to two horizontal profiles for a calculation and maps each caption to
 * its genitive and short forms. The captions and dictionaries are built once from the
 * SettingsDesign singleton when the type is first used. GetState maps the profile mode and three
 * flags to an HPV from the cases table. HPV shows a profile only when its text is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.Services
{
    public class HProfilesHelper
    {
        private static readonly Settings.SettingsDesign settings = Settings.Settings<Settings.SettingsDesign>.Instance;

        private static readonly string AllSame = "Горизонтальный профиль";
        private static readonly string AllDiff1 = "Горизонтальный профиль (перекрытия)";
        private static readonly string AllDiff2 = "Горизонтальный профиль (заполнение)";
        /// <summary>
        /// The "same" captions use the Parent settings texts, while the "diff" captions use
        /// WeightBracketText and WindBracketText.
        /// </summary>
        private static readonly string weightSame = "Горизонтальный профиль " + settings.WeightBracketTextParent.ToLower() + " кронштейна";
        private static readonly string weightDiff = StringMethods.ToFirstUpper(settings.WeightBracketText) + " горизонтальный профиль (перекрытия)";
        private static readonly string windSame = "Горизонтальный профиль " + settings.WindBracketTextParent.ToLower() + " кронштейна";
        private static readonly string windDiff = StringMethods.ToFirstUpper(settings.WindBracketText) + " горизонтальный профиль (заполнение)";

        /// <summary>
        /// Rows follow the mode: row 0 is all empty, row 1 fills only the first caption, row 2 only
        /// the second, and row 3 (All) both. The column is 2 for different walls, plus 1 when not
        /// all brackets are weight ones.
        /// </summary>
        private static readonly HPV[,] cases = new HPV[4, 4]
        {
            {
                new HPV("", ""),
                new HPV("", ""),
                new HPV("", ""),
                new HPV("", ""),
            },
            {
                new HPV(AllDiff1, ""),
                new HPV(weightSame, ""),
                new HPV(AllDiff1, ""),
                new HPV(weightDiff, ""),
            },
            {
                new HPV("", AllDiff2),
                new HPV("", windSame),
                new HPV("", AllDiff2),
                new HPV("", windDiff)
            },
             {
                new HPV(AllSame, ""),
                new HPV(weightSame, windSame),
                new HPV(AllDiff1, AllDiff2),
                new HPV(weightDiff, windDiff),
            }
        };

        /// <summary>
        /// If the weight and wind settings produce the same caption, the index initializer keeps
        /// the wind entry instead of throwing.
        /// </summary>
        public static Dictionary<string, string> Parents { get; } = new Dictionary<string, string>
        {
            [AllSame] = "горизонтального профиля",
            [AllDiff1] = "горизонтального профиля (перекрытия)",
            [AllDiff2] = "горизонтального профиля (заполнение)",
            [weightSame] = "горизонтального профиля " + settings.WeightBracketTextParent.ToLower() + " кронштейна",
            [weightDiff] = "горизонтального профиля " + settings.WeightBracketTextParent.ToLower() + " кронштейна (перекрытия)",
            [windSame] = "горизонтального профиля " + settings.WindBracketTextParent.ToLower() + " кронштейна",
            [windDiff] = "горизонтального профиля " + settings.WindBracketTextParent.ToLower() + " кронштейна (заполнение)",
        };

        public static Dictionary<string, string> Shorts { get; } = new Dictionary<string, string>
        {
            [AllSame] = "Гор.профиль",
            [AllDiff1] = "Гор.профиль\n(перекрытия)",
            [AllDiff2] = "Гор.профиль\n(заполнение)",
            [weightSame] = "Гор.профиль\n" + StringMethods.Short(settings.WeightBracketTextParent.ToLower(), 3, true) + "кр.",
            [weightDiff] = "Гор.профиль\n" + StringMethods.Short(settings.WeightBracketTextParent.ToLower(), 3, true) + "кр.(перекр.)",
            [windSame] = "Гор.профиль\n" + StringMethods.Short(settings.WindBracketTextParent.ToLower(), 4, true) + "кр.",
            [windDiff] = "Гор.профиль\n" + StringMethods.Short(settings.WindBracketTextParent.ToLower(), 4, true) + "кр.(заполн.)",
        };

        public static HPV GetState(HProfilesMode mode, bool isSameWall, bool areAllWeight, bool betweenfloor)
        {
            // None returns a fresh empty pair before any flag is read. After that, betweenfloor
            // wins over the wall and weight flags.
            if (mode == HProfilesMode.None)
                return new HPV("", "");

            if (betweenfloor)
                return new HPV(AllDiff1, "");

            int y = isSameWall ? 0 : 2;
            y += areAllWeight ? 0 : 1;

            // Other modes use their integer value as the row, so that value must lie between 0 and
            // 3. Example: All with different walls and not all weight gives x = 3 and y = 3, the
            // weightDiff/windDiff pair. All with same walls and all weight gives AllSame with no
            // second caption.
            int x = mode == HProfilesMode.All
                  ? 3
                  : (int)mode;

            return cases[x, y];
        }
    }

    [DebuggerDisplay("{HP1Text, nq} {HP2Text, nq}")]
    public class HPV
    {
        public HPV(string hP1Text, string hP2Text)
        {
            HP1Text = hP1Text;
            HP2Text = hP2Text;
        }
        public string HP1Text { get; }
        public string HP2Text { get; }
        public bool HP1Visibility
        {
            get { return !string.IsNullOrEmpty(HP1Text); }
        }
        public bool HP2Visibility
        {
            get { return !string.IsNullOrEmpty(HP2Text); }
        }
    }
}
