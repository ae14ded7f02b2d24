/*
 * Writes the horizontal-profile load section: vertical loads for positions carrying a horizontal
 * profile, then a wind subsection, for summer and, when ice data exist, again for winter.
 */
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Реакции на горизонтальные профили: вертикальная (вес) и горизонтальная (ветер) нагрузки
    /// </summary>
    internal sealed class HProfilesReactionReporter : ReactionReporter
    {
        public void Print(int clause, _Document wordDoc, MainResult report)
        {
            // Called first, with the arguments that PrintLoads then uses through inherited
            // members.
            FillFields(clause, wordDoc, report);
            WordService.AddHeading2(wordDoc, $"{clause}. Расчет нагрузок на горизонтальные профили");

            PrintLoads(false);
            if (hasIce) PrintLoads(true);
        }

        private void PrintLoads(bool isIce)
        {
            string season = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";

            WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Вертикальная нагрузка на горизонтальный профиль{season}:");
            for (int pos = 0; pos < beamDB.BracketCount; pos++)
            {
                // Only positions marked as having a horizontal profile, and not middle brackets,
                // get a line.
                if (!beamResult.IsHProfile[pos] || IsMiddleBracket(pos)) continue;
                PrintWeightLinear(pos, isIce, false);
            }

            WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Горизонтальная нагрузка на горизонтальный профиль{season}:");
            PrintWind(isVProfile, true, isIce);
        }
    }
}
