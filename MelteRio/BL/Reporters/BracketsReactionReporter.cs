/*
 * Writes the bracket-load section: after a heading, vertical and horizontal loads are printed for
 * summer, then again for winter when ice data exist.
 */
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Реакции на кронштейны: вертикальная (вес) и горизонтальная (ветер) нагрузки по позициям
    /// </summary>
    internal sealed class BracketsReactionReporter : ReactionReporter
    {
        public void Print(int clause, _Document wordDoc, MainResult report)
        {
            // Called first, with the same clause, document and report that PrintLoads then works
            // from through inherited members.
            FillFields(clause, wordDoc, report);
            WordService.AddHeading2(wordDoc, $"{clause}. Расчет нагрузок на кронштейны");

            PrintLoads(false);
            if (hasIce) PrintLoads(true);
        }

        private void PrintLoads(bool isIce)
        {
            // Without ice data the headings carry no season suffix.
            string season = hasIce ? (isIce ? " в зимний период" : " в летний период") : "";

            WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Вертикальная нагрузка на кронштейны{season}:");
            for (int pos = 0; pos < beamDB.BracketCount; pos++)
            {
                // Middle brackets get no vertical-load line.
                if (IsMiddleBracket(pos)) continue;
                PrintWeightLinear(pos, isIce, false);
            }

            // Brackets with and without a horizontal profile each get their own wind subsection,
            // so both may appear.
            if (hasNoHProfile)
            {
                WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Горизонтальная нагрузка на кронштейны{season}:");
                PrintWind(true, false, isIce);
            }

            if (hasHProfile)
            {
                WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Горизонтальная нагрузка на кронштейны с горизонтальным профилем{season}:");
                PrintWind(false, false, isIce);
            }
        }
    }
}
