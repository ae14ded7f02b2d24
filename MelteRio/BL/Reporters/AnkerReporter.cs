/*
 * Writes the Word section on one bracket type's anchor fastening. It takes the positions whose
 * bracket has the given text, groups them by bracket and anchor pair, and compares each position's
 * larger summer or winter pull-out force with the anchor's allowed force. It ends with a
 * conclusion and a bookmark.
 */
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Анкерное крепление кронштейна: вырывающее усилие по позициям (AnkerCalculator) и его
    /// сравнение с допустимым усилием анкера
    /// </summary>
    internal sealed class AnkerReporter
    {
        /// <summary>
        /// Multiplication sign from the report settings, used in the printed formula.
        /// </summary>
        private readonly string x = Settings.Settings<Settings.SettingsReportData>.Instance.MultiplierMark;

        /// <summary>
        /// Every call returns a new reporter; neither argument is read.
        /// </summary>
        public static AnkerReporter Factory(BracketDB bracketDB, MainResult report) => new AnkerReporter();

        /// <summary>
        /// Позиции кронштейна с текстом bracketText, сгруппированные по кронштейну и анкерам
        /// </summary>
        public static List<BracketUnicum> GetBracketsUnicum(MainResult report, string bracketText)
        {
            // Groups keep the order in which their first position appears, and each group's
            // Positions are ascending. Example: positions 0, 1, 2 with texts A, B, A and equal
            // anchors give, for A, one group with positions 0 and 2.
            var unicums = new List<BracketUnicum>();
            for (int i = 0; i < report.BracketCount; i++)
            {
                if (report.BracketsDB[i].Text != bracketText) continue;

                // AnkersWind may be null; the group's wind anchor is then null too.
                var unicum = new BracketUnicum(report.BracketsDB[i], report.Ankers[i], report.AnkersWind?[i]);
                var existing = unicums.FirstOrDefault(u => u.Equals(unicum));
                if (existing == null)
                {
                    unicums.Add(unicum);
                    existing = unicum;
                }

                existing.Positions.Add(i);
            }

            return unicums;
        }

        public void Print(int schemaNumber, int clause, _Document wordDoc, MainResult report, string bracketText)
        {
            WordService.AddHeading2(wordDoc, $"{clause}. Расчет анкерного крепления кронштейна {bracketText}");
            WordService.AddFormula(wordDoc, $"P = Nz {x} ey/(a {x} nв) + Ny/nг, кН", true);
            WordService.AddLegend(wordDoc, "где: a - опорное плечо анкеров, м;\n\tnв, nг - количество весовых и ветровых анкеров");

            bool isCorrect = true;
            foreach (var unicum in GetBracketsUnicum(report, bracketText))
            {
                var anker = unicum.Anker;
                WordService.AddHeading3(wordDoc, $"Анкер: {anker?.Text ?? "не задан"}");

                foreach (int pos in unicum.Positions)
                {
                    var res = report.BracketResults[pos];
                    double force = res.AnkerForceYMax;
                    // As MainResult shows it: the larger pull-out force of summer and winter (ice results may be missing)
                    if (report.BracketIceResults?[pos] != null) force = System.Math.Max(force, report.BracketIceResults[pos].AnkerForceYMax);
                    // A missing anchor, or one without a positive ForceMax, counts as passed and
                    // prints no comparison; equality passes. Example: force 1.2 against ForceMax
                    // 1.5 prints "≤ 1.5" in green, and one failing position makes the conclusion
                    // negative.
                    bool correct = anker == null || anker.ForceMax <= 0 || force <= anker.ForceMax;
                    isCorrect &= correct;
                    string allow = anker == null || anker.ForceMax <= 0 ? "" : $" {(correct ? '≤' : '>')} {anker.ForceMax}";
                    WordService.AddSummary(wordDoc, $"P{report.BeamDB.BracketPos(pos)} = {force}{allow}, кН", correct, true);
                }
            }

            // Lands on the last position's line; if a bookmark with this name already exists, none
            // is added.
            WordService.AddBookMark(wordDoc, $"AnkerBracket_{bracketText}_{schemaNumber}");
            string status = isCorrect ? "" : "не ";
            WordService.AddTotalSummary(wordDoc, $"Вывод: Анкерное крепление кронштейна {bracketText} {status}отвечает требованиям прочности.", isCorrect);
        }
    }
}
