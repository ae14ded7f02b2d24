/*
 * Picks the pair of bracket captions used for a calculation and maps each caption to its genitive,
 * short and step-label forms. The captions and dictionaries are static readonly values, built once
 * from the SettingsDesign singleton when the type is first used, so later settings changes do not
 * reach them. GetState turns three flags into an index into the cases table. The texts of the
 * returned BV are the keys of Parents, Shorts and StepShorts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.Services
{
    public class BracketsHelper
    {
        private static readonly Settings.SettingsDesign settings = Settings.Settings<Settings.SettingsDesign>.Instance;

        private static readonly string AllSame = "Кронштейн";
        private static readonly string AllDiff1 = "Кронштейн (перекрытия)";
        private static readonly string AllDiff2 = "Кронштейн (заполнение)";
        private static readonly string weightSame =
           StringMethods.ToFirstUpper(settings.WeightBracketText) + " кронштейн";
        private static readonly string weightDiff =
           StringMethods.ToFirstUpper(settings.WeightBracketText) + " кронштейн (перекрытия)";
        private static readonly string windSame =
           StringMethods.ToFirstUpper(settings.WindBracketText) + " кронштейн";
        private static readonly string windDiff =
           StringMethods.ToFirstUpper(settings.WindBracketText) + " кронштейн (заполнение)";

        /// <summary>
        /// The row is 0 when the brackets are the same. The column is 2 for different walls, plus 1
        /// when not all brackets are weight ones. The two nulls mean that same brackets with mixed
        /// weight and wind kinds have no entry.
        /// </summary>
        private static readonly BV[,] cases = new BV[2, 4]
        {
             {
                new BV(AllSame, ""),
                null,
                new BV(AllDiff1, AllDiff2),
                null
             },
            {
                new BV(AllDiff1, AllDiff2),
                new BV(weightSame, windSame),
                new BV(AllDiff1, AllDiff2),
                new BV(weightDiff, windDiff),
            }
        };

        /// <summary>
        /// Index initializers overwrite rather than throw, so if the weight and wind settings give
        /// the same caption, the wind entry wins. The empty B2Text of cases[0,0] is not a key here.
        /// </summary>
        public static readonly Dictionary<string, string> Parents = new Dictionary<string, string>
        {
            [AllSame] = "кронштейна",
            [AllDiff1] = "кронштейна (перекрытия)",
            [AllDiff2] = "кронштейна (заполнение)",
            [weightSame] = settings.WeightBracketTextParent.ToLower() + " кронштейна",
            [weightDiff] = settings.WeightBracketTextParent.ToLower() + " кронштейна (перекрытия)",
            [windSame] = settings.WindBracketTextParent.ToLower() + " кронштейна",
            [windDiff] = settings.WindBracketTextParent.ToLower() + " кронштейна (заполнение)",
        };

        /// <summary>
        /// Weight parents are shortened with 3 and wind parents with 4. The "same" forms end with a
        /// separate "кроншт." line, while the "diff" forms append "кр." and then put the section on
        /// its own line.
        /// </summary>
        public static readonly Dictionary<string, string> Shorts = new Dictionary<string, string>
        {
            [AllSame] = "Кронштейн",
            [AllDiff1] = "Кронштейн\n(перекрытия)",
            [AllDiff2] = "Кронштейн\n(заполнение)",
            [weightSame] = StringMethods.Short(StringMethods.ToFirstUpper(settings.WeightBracketTextParent), 3, true) + "\nкроншт.",
            [weightDiff] = StringMethods.Short(StringMethods.ToFirstUpper(settings.WeightBracketTextParent), 3, true) + "кр.\n(перекрытия)",
            [windSame] = StringMethods.Short(StringMethods.ToFirstUpper(settings.WindBracketTextParent), 4, true) + "\nкроншт.",
            [windDiff] = StringMethods.Short(StringMethods.ToFirstUpper(settings.WindBracketTextParent), 4, true) + "кр.\n(заполнение)",
        };

        public static readonly Dictionary<string, string> StepShorts = new Dictionary<string, string>
        {
            [AllSame] = "Шаг кроншт.",
            [AllDiff1] = "Шаг кроншт.\n(перекрытия)",
            [AllDiff2] = "Шаг кроншт.\n(заполнение)",
            [weightSame] = "Шаг " + StringMethods.Short(settings.WeightBracketTextParent.ToLower(), 3, true) + "\nкроншт.",
            [weightDiff] = "Шаг " + StringMethods.Short(settings.WeightBracketTextParent.ToLower(), 3, true) + "кр.\n(перекрытия)",
            [windSame] = "Шаг " + StringMethods.Short(settings.WindBracketTextParent.ToLower(), 4, true) + "\nкроншт.",
            [windDiff] = "Шаг " + StringMethods.Short(settings.WindBracketTextParent.ToLower(), 4, true) + "кр.\n(заполнение)",
        };

        public static BV GetState(bool isSameBrackets, bool isSameWall, bool areAllWeight)
        {
            // Example: different brackets, different walls and all weight brackets give x = 1 and
            // y = 2, so cases[1,2] yields the перекрытия/заполнение pair. Same brackets that are
            // not all weight give column 1 or 3 and return null.
            int x = isSameBrackets ? 0 : 1;

            int y = isSameWall ? 0 : 2;
            y += areAllWeight ? 0 : 1;

            return cases[x, y];
        }

        /// <summary>
        /// Подписи по исходным данным; в мини-расчёте второй кронштейн есть, когда мини-отчёту нужен второй результат.
        /// Одинаковые кронштейны без подписи в таблице - один "Кронштейн".
        /// </summary>
        public static BV GetState(CommonData cData, CalcMode calcMode = CalcMode.Standard)
        {
            // In Standard mode the flag comes straight from cData.IsSameBrackets. A null from the
            // table is replaced by the single-caption cases[0,0].
            bool isSameBrackets = calcMode == CalcMode.Mini ? !cData.NeedAnker2ResultToMini : cData.IsSameBrackets;
            return GetState(isSameBrackets, cData.IsSameWall, cData.AreAllWeightBrackets) ?? cases[0, 0];
        }

    }

    [DebuggerDisplay("{B1Text, nq} {B2Text, nq}")]
    public class BV
    {
        public BV(string b1Text, string b2Text)
        {
            B1Text = b1Text;
            B2Text = b2Text;
        }

        public string B1Text { get; }
        public string B2Text { get; }
    }
}
