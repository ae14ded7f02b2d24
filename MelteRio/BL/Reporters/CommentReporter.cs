/*
 * Writes the legend and notes sections that close a Word report for a list of calculation results.
 * Print stores the document and results in fields, then runs three sections in a fixed order:
 * numbered vertical-profile remarks, bracket symbol legend, then horizontal-profile legend. Each
 * section gathers its text from the results and writes headings through WordService, or writes
 * nothing when it finds nothing to show.
 */
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using MelteRio.Settings;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    internal sealed class CommentReporter
    {
        /// <summary>
        /// Set by Print and read by the three section methods, so those methods only work after
        /// Print has assigned them.
        /// </summary>
        private _Document wordDoc;
        private List<MainResult> reports;


        public void Print(_Document wordDoc, List<MainResult> reports)
        {
            this.wordDoc = wordDoc;
            this.reports = reports;
            // The call order fixes the order of the sections in the document.
            PrintVProfileComment();
            PrintBracketsComment();
            PrintHProfileComment();
        }

        private void PrintVProfileComment()
        {
            // The set drops remarks repeated across profiles or reports.
            var comments = new HashSet<string>();
            foreach (var report in reports)
                if (!report.IgnoreReport)
                    foreach (var profile in report.VProfilesDB)
                        if (!string.IsNullOrEmpty(profile?.Remark))
                            comments.Add(profile.Remark);

            if (comments.Count == 0)
                return;

            WordService.AddHeading1(wordDoc, "Примечания:");

            // Numbering starts at 1 and follows the set's enumeration order.
            for (var i = 0; i < comments.Count; i++)
                WordService.AddHeading3(wordDoc, $"{i + 1}. {comments.ElementAt(i)}");
        }

        private void PrintBracketsComment()
        {
            var comments = new HashSet<string>();
            // True if any included report has all-weight brackets; false if every report is
            // ignored.
            var haveCombinedSS = reports.Where(r => !r.IgnoreReport).Any(r => r.CommonData.SubSystemDB.AreAllWeightBrackets);
            var settings = Settings<SettingsDesign>.Instance;

            foreach (var result in reports)
            {
                foreach (var b in result.BracketsDB)
                    if (!string.IsNullOrEmpty(b.Comment))
                        comments.Add(b.Comment);
                // The text depends only on haveCombinedSS, so the set keeps this line once however
                // many results qualify.
                if (!result.CommonData.SubSystemDB.AreAllWeightBrackets && result.BracketCount > 1)
                    comments.Add(
                        $"{settings.WeightBracketMark} - {settings.WeightBracketText.ToFirstUpper()} кронштейн{(haveCombinedSS ? $" (в случае комбинации {settings.WeightBracketTextParent.ToLower()} и {settings.WindBracketTextParent.ToLower()} кронштейнов)" : "")}");
            }

            // Max over booleans is true when at least one bracket in any result has this type.
            if (reports.SelectMany(r => r.BracketsDB).Max(b => b.VType == VTypeBracket.G_hor_Form))
                comments.Add("[↔] - кронштейн с горизонтально ориентированной плоскостью консоли");

            if (reports.SelectMany(r => r.BracketsDB).Max(b => b.VType == VTypeBracket.G_vert_Form))
                comments.Add("[↕] - кронштейн с вертикально ориентированной плоскостью консоли");

            if (comments.Count == 0)
                return;

            WordService.AddHeading1(wordDoc, "Условные обозначения кронштейнов:");
            foreach (var com in comments)
                WordService.AddHeading3(wordDoc, com);
        }

        private void PrintHProfileComment()
        {
            // The section is skipped unless some included report has a horizontal profile at
            // some position.
            if (!reports.Where(r => !r.IgnoreReport).Any(r => r.BeamResult.IsHProfile.Any(h => h)))
                return;

            WordService.AddHeading1(wordDoc, "Условные обозначения горизонтальных несущих профилей:");

            // True if any report mixes present and absent profiles.
            if (reports.Where(r => !r.IgnoreReport).Max(r => r.BeamResult.IsHProfile.Min() != r.BeamResult.IsHProfile.Max()))
                WordService.AddHeading3(wordDoc,
                    $"{Settings<SettingsDesign>.Instance.NoHProfileMark} - профиль отсутствует");

            foreach (var report in reports)
                for (var i = 0; i < report.BeamResult.IsHProfile.Length; i++)
                    if (report.BeamResult.IsHProfile[i])
                    {
                        var lenghtSpan = report.HProfileResults[i].LenghtSpan;
                        WordService.AddHeading3(wordDoc, $"({lenghtSpan}) - шаг кронштейнов по горизонтали {lenghtSpan}м");
                        // Stops at the first flagged position, e.g. flags [false, true, true]
                        // print only the span of index 1, once for the whole document.
                        return;
                    }
        }
    }
}
