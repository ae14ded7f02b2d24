/*
 * Builds the summary table of a Word report: a header row, then for each report not marked
 * IgnoreReport a block of rows for its vertical profiles, horizontal profiles, brackets and
 * anchors, each with its governing stress, pull-out force or deflection checked against a limit.
 * Print drives the flow. FillFields stores the inputs, AddTable writes the seven-column header,
 * and AddReport builds each schema from PrintTitleRow, PrintInputData, the PrintAndCheck methods,
 * the verdict cell and the merges. All writers share the table, the running schemaNumber and
 * RowCount, and always write into the last row. Each check returns whether its value fits, and
 * AddReport folds these into the yes/no in column 7.
 */
using Microsoft.Office.Interop.Word;
using MelteRio.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Every method except Print assumes FillFields and AddTable have already filled the fields, so
    /// Print is the only entry point.
    /// </summary>
    internal sealed class TotalTableReporter
    {
        /// <summary>
        /// Numbers the printed schemas from 1, and ignored reports do not take a number. Print does
        /// not reset it, so a second Print on the same instance continues the count.
        /// </summary>
        int schemaNumber = 0;
        _Document wordDoc;
        Table table;
        List<MainResult> reports;
        /// <summary>
        /// Index of the last table row. Every writer targets this row, so its value moves each time
        /// Rows.Add is called.
        /// </summary>
        int RowCount
        {
            get { return table.Rows.Count; }
        }
        /// <summary>
        /// True when at least one non-ignored report uses an intermediate profile. It then adds the
        /// coefficient line to the wind column, both in the header and in every schema.
        /// </summary>
        bool isInterMediaProfile;

        public void Print(_Document wordDoc, List<MainResult> reports)
        {
            FillFields(wordDoc, reports);

            WordService.AddHeading1(wordDoc, "Сводная таблица расчетных монтажных схем");
            AddTable();
            // The loop index and schemaNumber differ: schemaNumber counts only the reports that
            // are printed. For example, with reports [A, ignored B, C], A is schema 1 and C is
            // schema 2.
            for (int i = 0; i < reports.Count; i++)
            {
                if (reports[i].IgnoreReport)
                {
                    continue;
                }
                schemaNumber++;

                AddReport(reports[i]);
            }

            // Row 1 is the header written by AddTable. Its seven cells are styled only after all
            // schema rows exist.
            for (int i = 1; i <= 7; i++)
            {
                table.Cell(1, i).Shading.BackgroundPatternColor = WdColor.wdColorGray10;
                table.Cell(1, i).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            }
        }
        
        void FillFields(_Document wordDoc, List<MainResult> reports)
        {
            this.wordDoc = wordDoc;
            this.reports = reports;
            // Max over bools is true if any value is true. Enumerable.Max throws on an empty
            // sequence, so at least one report must not be ignored.
            isInterMediaProfile = reports.Where(r => !r.IgnoreReport).Max(r => r.CommonData.IsIntermediateProfile);
        }
        void AddTable()
        {
            // The table starts with just the header row. Every later row is appended by Rows.Add
            // in the schema writers.
            const int c = 7;
            table = WordService.AddTable(wordDoc, 1, c);
            
            int i = 1;
            table.Cell(1, i++).Range.Text = "Высота, м\n(шаг направляющих, м)";
            table.Cell(1, i++).Range.Text = "Элемент";
            // The third column's heading follows the wind mode of reports[0] only. PrintInputData
            // uses the same report for its choice, so the heading and the cells agree.
            string text3 = reports[0].CommonData.WindMode == WindMode.BySNIP ? "Ветровая зона" : "Ветровая нагрузка";
            string text4 = isInterMediaProfile ? "\n(Кнер)" : "";
            table.Cell(1, i++).Range.Text = text3 + text4;
            table.Cell(1, i++).Range.Text = "Напряжения, МПа";
            table.Cell(1, i++).Range.Text = "Вырывающее усилие анкера, кН";
            table.Cell(1, i++).Range.Text = "Прогиб, см";
            table.Cell(1, i++).Range.Text = "Прочность обеспечена";
        }
        
        void AddReport(MainResult report)
        {
            PrintTitleRow(report);
            // PrintTitleRow adds two rows, the title and an empty one. RowCount therefore now
            // points at the first data row, which is where the merged height, wind and verdict
            // cells start.
            int rowIndexStart = RowCount;

            PrintInputData(report);

            bool rowIsCorrect = true; //Ведём учёт корректности заклёпок по СНИП
            if (report.CommonData.HasVProfile)
            {
                HashSet<string> hset = new HashSet<string>(report.VProfilesDB.Select(p => p.Text)); //Сет типов вертикальных профилей /из двух остаются по одному, дубликаты не в счёт/
                // The first vertical profile fills the data row already opened by PrintTitleRow,
                // and each later profile type adds its own row.
                bool isFirstRow = true;
                foreach (string vpText in hset)
                {
                    if (!PrintAndCheckVProfile(report, vpText, isFirstRow))
                    {
                        rowIsCorrect = false;
                    }
                    isFirstRow = false;
                }
            }

            // Horizontal-profile rows are printed only when at least one bracket is attached
            // through a horizontal profile.
            if (report.BeamResult.IsHProfile.Max()) //Хотя бы один кронштейн соединён через гор. профиль
            {
                HashSet<string> hset = new HashSet<string>(report.HProfilesDB.Where(p => p != null).Select(p => p.Text)); //Сет типов горизонтальных профилей /из двух остаются по одному, дубликаты не в счёт/
                foreach (string hpText in hset)
                {
                    if (!PrintAndCheckHProfile(report, hpText))
                    {
                        rowIsCorrect = false;
                    }
                }
            }

            //Отчёт для кронштейнов и анкеров
            var bracketsDB = new HashSet<string>(report.BracketsDB.Select(b => b.Text)); //Подсхемы уже все одинаковые
            foreach (string bracketText in bracketsDB)
            {
                // Each group from GetBracketsUnicum has a BracketDB and the positions of the
                // brackets that share it. One table row is printed per group.
                var bracketsUnicum = AnkerReporter.GetBracketsUnicum(report, bracketText);
                foreach (var brUn in bracketsUnicum)
                {
                    var bracketResults = new List<BracketResult>();
                    var ankers = new List<Anker>();
                    var ankersWind = new List<Anker>();
                    // For each position, the bracket result, its anchor and its wind anchor go in
                    // at the same index. When there is ice, an extra ice result is appended, so
                    // bracketResults can hold twice as many entries as ankers.
                    foreach (int pos in brUn.Positions)
                    {
                        bracketResults.Add(report.BracketResults[pos]);
                        ankers.Add(report.Ankers[pos]);
                        // When AnkersWind is null, a null entry is still added so that ankersWind
                        // keeps the same length as ankers.
                        ankersWind.Add(report.AnkersWind?[pos]); //Если есть ветровые анкера
                        if (report.CommonData.IceValue > 0)
                        {
                            bracketResults.Add(report.BracketIceResults[pos]);
                        }
                    }

                    if (!PrintAndCheckBracket(report, brUn, bracketResults))
                    {
                        rowIsCorrect = false;
                    }
                    if (!PrintAndCheckAnker(bracketResults, ankers, brUn.BracketDB))
                    {
                        rowIsCorrect = false;
                    }
                    // Because of the short-circuit, the wind anchor is checked and printed only
                    // when at least one position of the group has a wind anchor. Otherwise it does
                    // not affect rowIsCorrect.
                    if (brUn.Positions.Any(p => report.IsWindAnker(p)) && !PrintAndCheckAnkerWind(bracketResults, ankersWind, brUn.BracketDB))
                    {
                        rowIsCorrect = false;
                    }
                }
            }
            //Общая проверка
            rowIsCorrect = rowIsCorrect && report.Summary.CorrectRivetBracketsBySNIP && report.Summary.CorrectRivetHProfilesBySNIP;

            // The verdict goes into column 7 of the first data row. The merge that follows
            // stretches that cell down over every row of the schema.
            PrintCorrectBySNIP(rowIndexStart, rowIsCorrect);

            // This must run after the last row of the schema is added, because RowCount is taken
            // as the bottom of each merge.
            MergeCells(rowIndexStart);
        }

        void PrintTitleRow(MainResult report)
        {
            table.Rows.Add();
            var cell = table.Cell(RowCount, 1);

            // A MomentWindCoefs array of 13 or more entries is shown as an infinite beam.
            // Otherwise the length is LenghtBeam times InsetCount, with InsetCount at least 1. For
            // example, LenghtBeam 3 with InsetCount 0 gives "L = 3м", and with InsetCount 2 it
            // gives "L = 6м".
            string typeBeam = report.BeamDB.MomentWindCoefs.Length >= 13 ? "Бесконечная" : $"L = {report.BeamDB.LenghtBeam * Math.Max(report.BeamDB.InsetCount, 1)}м";
            string info = string.IsNullOrWhiteSpace(report.Info) ? "" : $" ({StringMethods.ToFirstUpper(report.Info)})";
            string decorSchema = string.IsNullOrWhiteSpace(report.Decor.HProfileSchema) ? "" : $" {report.Decor.HProfileSchema}";

            string text1 = $"{schemaNumber}) {typeBeam} {report.BeamDB.SpanText}пролетная балка {report.Decor.VProfileSchema} {report.BeamDB.Notation}{decorSchema}.{info}";
            cell.Range.Text = text1;
            // The identifier StartMainSchema_n ties this title to the schema number. The tooltip
            // falls back to an empty string when GetToolTip returns null.
            WordService.AddHyperlink(cell.Range, text1, $"StartMainSchema_{schemaNumber}", report.GetToolTip(true) ?? "", true);

            // This row becomes the first data row of the schema. The variable cell still refers to
            // the title cell, which is shaded and merged below.
            table.Rows.Add();

            // Corner wind zones get a different title background from all other zones.
            if (report.LoadResult.WindZoneText == "Угловая")
            {
                cell.Shading.BackgroundPatternColor = (WdColor)(-704577690);
            }
            else
            {
                cell.Shading.BackgroundPatternColor = (WdColor)(-553582797);
            }

            // RowCount - 1 is the title row, because a row was just added after it. Merging
            // columns 1 to 7 makes the title span the full width.
            cell.Merge(table.Cell(RowCount - 1, 7));
        }
        void PrintInputData(MainResult report)
        {
            // Column 1 shows the height with the vertical profile step on a second line.
            table.Cell(RowCount, 1).Range.Text = $"{report.CommonData.Height}\n({report.CommonData.StepVProfile})";
            var text1 = reports[0].CommonData.WindMode == WindMode.BySNIP ? report.LoadResult.WindZoneText : WindReporterService.WindTable(report);
            // The coefficient line is added for every schema whenever any report uses an
            // intermediate profile, matching the header line added in AddTable.
            string text2 = isInterMediaProfile ? $"\n({report.CommonData.IntermediateProfileCoef})" : "";
            table.Cell(RowCount, 3).Range.Text = text1 + text2;
        }
        
        bool PrintAndCheckVProfile(MainResult report, string vpText, bool isFirstRow)
        {
            bool resultCorrect = true;
            // Callers rely on this: the first vertical profile reuses the current data row.
            if (!isFirstRow)
            {
                table.Rows.Add();
            }
            table.Cell(RowCount, 2).Range.Text = vpText;

            if (!PrintAndCheckStressVProfile(report, vpText))
            {
                resultCorrect = false;
            }
            if (!PrintAndCheckDeflectVProfile(report, vpText))
            {
                resultCorrect = false;
            }
            return resultCorrect;
        }
        bool PrintAndCheckStressVProfile(MainResult report, string vpText)
        {
            ProfileDB profileDB = report.VProfilesDB.First(p => p.Text == vpText);
            VProfileResult result1 = report.VProfileResult;
            bool hasIce = report.CommonData.IceValue > 0;
            VProfileResult result2 = !hasIce ? null : report.VProfileIceResult;

            List<double> stresses = new List<double>();
            // Stresses are gathered only at the indices whose profile text matches. Each match
            // adds four values, or eight with ice. For example, two matching profiles with ice
            // give 16 values, and a maximum of 180 against R = 200 prints "180 ≤ 200" as correct.
            for (int j = 0; j < report.VProfilesDB.Length; j++)
            {
                if (report.VProfilesDB[j].Text != vpText) continue;
                stresses.Add(result1.Stresses[j]);
                stresses.Add(result1.StressesOnSpans[j]);
                stresses.Add(result1.StressesPlus[j]);
                stresses.Add(result1.StressesOnSpansPlus[j]);

                if (hasIce)
                {
                    stresses.Add(result2.Stresses[j]);
                    stresses.Add(result2.StressesOnSpans[j]);
                    stresses.Add(result2.StressesPlus[j]);
                    stresses.Add(result2.StressesOnSpansPlus[j]);
                }
            }
            double maxStress = stresses.Max();
            bool correct = maxStress <= profileDB.R;

            WordService.SetCheckingValue(table.Cell(RowCount, 4).Range,
                $"{maxStress} {(correct ? '≤' : '>')} {profileDB.R}", correct,
                $"StressVProfile_{schemaNumber}", $"Напряжения в вертикальном профиле {profileDB.Text}");
            return correct;
        }
        bool PrintAndCheckDeflectVProfile(MainResult report, string vpText)
        {
            ProfileDB profileDB = report.VProfilesDB.First(p => p.Text == vpText);
            VProfileResult result1 = report.VProfileResult;
            bool hasIce = report.CommonData.IceValue > 0;
            VProfileResult result2 = !hasIce ? null : report.VProfileIceResult;
            BeamResult beamResult = report.BeamResult;

            double deflect = 0;
            double allowDeflect = 0;
            // Per-profile deflections are used when they exist and any is positive. Otherwise the
            // check falls back to the two span deflections.
            if (result1.Deflects != null && result1.Deflects.Max() > 0)
            {
                for (int j = 0; j < result1.Deflects.Length; j++)
                {
                    if (report.VProfilesDB[j].Text != vpText) continue;
                    // The strict comparison keeps the first of equal maxima. If every matching
                    // deflection is zero, both deflect and allowDeflect stay 0, and the check
                    // passes as 0 ≤ 0.
                    if (result1.Deflects[j] > deflect)
                    {
                        deflect = result1.Deflects[j];
                        // PosL maps the profile index to the entry in AllowDeflectVProfiles that
                        // holds its allowed deflection.
                        allowDeflect = beamResult.AllowDeflectVProfiles[report.BeamDB.PosL(j)];
                    }
                }
            }
            else
            {
                // The span with the higher usage ratio is chosen, and span 1 wins ties or when
                // span 2 has no deflection. For example, 1.2/2.0 = 0.6 against 1.5/3.0 = 0.5 picks
                // span 1.
                var isFirstDeflectGreater = result1.DeflectSpan2 == 0 || (result1.DeflectSpan / beamResult.AllowDeflectSpan) >= (result1.DeflectSpan2 / beamResult.AllowDeflectSpan2);

                // Without ice the two ice entries are 0. The maximum then comes from the regular
                // and Plus values of the chosen span.
                deflect = new[] {
                    isFirstDeflectGreater ? result1.DeflectSpan : result1.DeflectSpan2,
                    isFirstDeflectGreater ? result1.DeflectSpanPlus : result1.DeflectSpan2Plus,
                    hasIce ? (isFirstDeflectGreater ? result2.DeflectSpan : result2.DeflectSpan2) : 0,
                    hasIce ? (isFirstDeflectGreater ? result2.DeflectSpanPlus : result2.DeflectSpan2Plus) : 0
                }.Max();
                allowDeflect = isFirstDeflectGreater ? beamResult.AllowDeflectSpan : beamResult.AllowDeflectSpan2;
            }

            bool correct = deflect <= allowDeflect;

            WordService.SetCheckingValue(table.Cell(RowCount, 6).Range,
                $"{deflect} {(correct ? '≤' : '>')} {allowDeflect}", correct,
                $"DeflectVProfile_{schemaNumber}", $"Прогиб вертикального профиля {profileDB.Text}");
            return correct;
        }

        bool PrintAndCheckHProfile(MainResult report, string hpText)
        {
            bool resultCorrect = true;
            // With vertical profiles, the current row is already taken by them. Without them, the
            // first horizontal profile fills the data row opened by PrintTitleRow.
            if (report.CommonData.HasVProfile)
            {
                table.Rows.Add();
            }
            // The "(гор)" suffix tells the horizontal profile apart when a vertical profile has
            // the same text.
            if (report.VProfilesDB.Any(p => p != null && p.Text == hpText)) //Если есть такой вертикальный профиль
            {
                table.Cell(RowCount, 2).Range.Text = hpText + " (гор)";
            }
            else
            {
                table.Cell(RowCount, 2).Range.Text = hpText;
            }

            List<HProfileResult> hProfileResults = new List<HProfileResult>();
            // Only brackets flagged as attached through a horizontal profile and using this
            // profile type are collected. Their ice results follow each regular one when there is
            // ice.
            for (int i = 0; i < report.BracketCount; i++)
            {
                if (report.BeamResult.IsHProfile[i] && report.HProfilesDB[i].Text == hpText)
                {
                    hProfileResults.Add(report.HProfileResults[i]);
                    if (report.CommonData.IceValue > 0)
                    {
                        hProfileResults.Add(report.HProfileIceResults[i]);
                    }
                }
            }
            ProfileDB hProfileDB = report.HProfilesDB.First(h => h != null && h.Text == hpText);

            if (!PrintAndCheckStressHProfile(report, hProfileResults, hProfileDB))
            {
                resultCorrect = false;
            }
            if (!PrintAndCheckDeflectHProfile(hProfileResults, hProfileDB))
            {
                resultCorrect = false;
            }
            return resultCorrect;
        }
        bool PrintAndCheckStressHProfile(MainResult report, IEnumerable<HProfileResult> hProfileResults, ProfileDB hProfileDB)
        {
            // The check compares the larger of the two load cases across all collected results
            // with the profile's R.
            double maxStress = hProfileResults.Select(p => p.Stress).Max();
            double maxStressPlus = hProfileResults.Select(p => p.Stress_Plus).Max();
            double maxStressAll = Math.Max(maxStress, maxStressPlus);
            bool correct = maxStressAll <= hProfileDB.R;
            var sign = correct ? '≤' : '>';

            // Unlike the vertical profile, the identifier includes the profile name, so several
            // horizontal profile types in one schema get distinct identifiers.
            WordService.SetCheckingValue(table.Cell(RowCount, 4).Range, $"{maxStressAll} {sign} {hProfileDB.R}", correct,
                $"StressHProfile_{hProfileDB.Name}_{schemaNumber}", $"Напряжения в горизонтальном профиле {hProfileDB.Text}");
            return correct;
        }
        bool PrintAndCheckDeflectHProfile(List<HProfileResult> hProfileResults, ProfileDB hProfileDB)
        {
            int index = 0;
            // At least one result is expected, because entry 0 is read without a check.
            HProfileResult hProfileResult = hProfileResults[0];
            double[] deflectForces = { hProfileResult.DeflectWeight, hProfileResult.DeflectWind, hProfileResult.DeflectWind_Plus };
            double valUsing = deflectForces.Max() / hProfileResult.AllowDeflect;
            // The governing result is the one with the largest usage, meaning its largest
            // deflection (weight, wind or wind Plus) divided by its own allowed deflection. For
            // example, 1.0/2.0 = 0.5 loses to 1.5/2.5 = 0.6, so "1.5 ≤ 2.5" is printed. Strict
            // comparison keeps the earlier result on ties.
            for (int i = 1; i < hProfileResults.Count; i++)
            {
                hProfileResult = hProfileResults[i];
                deflectForces = new[] { hProfileResult.DeflectWeight, hProfileResult.DeflectWind, hProfileResult.DeflectWind_Plus };
                if (deflectForces.Max() / hProfileResult.AllowDeflect > valUsing)
                {
                    valUsing = deflectForces.Max() / hProfileResult.AllowDeflect;
                    index = i;
                }
            }
            // Each result has its own allowed deflection, so the check uses the ratio, and a value
            // of 1 or less passes.
            bool correct = valUsing <= 1;
            var sign = correct ? '≤' : '>';
            hProfileResult = hProfileResults[index];
            deflectForces = new[] { hProfileResult.DeflectWeight, hProfileResult.DeflectWind, hProfileResult.DeflectWind_Plus };
            double deflectForce = deflectForces.Max();
            WordService.SetCheckingValue(table.Cell(RowCount, 6).Range, $"{deflectForce} {sign} {hProfileResult.AllowDeflect}", correct,
                $"DeflectHProfile_{hProfileDB.Name}_{schemaNumber}", $"Прогиб в горизонтальном профиле {hProfileDB.Text}");
            return correct;
        }

        bool PrintAndCheckBracket(MainResult report, BracketUnicum bracketUnicum, IEnumerable<BracketResult> bracketResults)
        {
            bool resultCorrect = true;
            // Every bracket group gets its own row, even when earlier element rows exist.
            table.Rows.Add();
            table.Cell(RowCount, 2).Range.Text = bracketUnicum.BracketDB.TextTable;

            if (!PrintAndCheckStressBracket(bracketUnicum, bracketResults))
            {
                resultCorrect = false;
            }
            if (!PrintAndCheckDeflectBracket(report, bracketUnicum, bracketResults))
            {
                resultCorrect = false;
            }
            return resultCorrect;
        }
        bool PrintAndCheckStressBracket(BracketUnicum bracketUnicum, IEnumerable<BracketResult> brResults)
        {
            BracketDB bracketDB = bracketUnicum.BracketDB;
            double stressConsole = brResults.Select(b => b.StressConsole).Max();
            double stressHeel1 = brResults.Select(b => b.StressHeelByAnker).Max();
            double stressHeel2 = brResults.Select(b => b.StressHeelByWasher).Max();
            double stressMid = brResults.Select(b => b.StressMidByAnker).Max();
            // The heel value takes the largest of the anchor and washer cases, with and without
            // wind. The console value does not include wind variants.
            double stressHeel = new[] { brResults.Select(b => b.StressHeelByAnker).Max(),
                                        brResults.Select(b => b.StressHeelByWasher).Max(),
                                        brResults.Select(b => b.StressHeelByAnkerWithWind).Max(),
                                        brResults.Select(b => b.StressHeelByWasherWithWind).Max() }.Max();

            // A heel with its own design resistance is reported as a separate value. When R_heel
            // equals R, console and heel are shown together against R.
            bool heelMetal = bracketDB.R_heel != bracketDB.R;
            bool hasMidMetal = bracketDB.R_mid > 0;

            bool isCorrectStressConsole = stressConsole <= bracketDB.R;
            bool isCorrectStressHeel = stressHeel <= bracketDB.R_heel;
            // The middle plate is checked only when R_mid is positive. Otherwise it counts as
            // passing.
            bool isCorrectStressMid = !hasMidMetal || stressMid <= bracketDB.R_mid;

            bool isCorrectStress = isCorrectStressConsole && isCorrectStressHeel && isCorrectStressMid;

            if (heelMetal)
            {
                WordService.SetCheckingValue(table.Cell(RowCount, 4).Range,
                    $"{stressConsole} {(isCorrectStressConsole ? '≤' : '>')} {bracketDB.R}", isCorrectStressConsole,
                    $"StressConsoleBracket_{bracketDB.Name}_{schemaNumber}", $"Напряжения в консоли кронштейна {bracketDB.Text}");
            }
            else
            {
                // In this branch R_heel equals R, so showing the larger stress against R matches
                // both checks. For example, a console of 150 and a heel of 170 with R = 200 print
                // "170 ≤ 200".
                WordService.SetCheckingValue(table.Cell(RowCount, 4).Range,
                    $"{Math.Max(stressConsole, stressHeel)} {(isCorrectStressConsole && isCorrectStressHeel ? '≤' : '>')} {bracketDB.R}", isCorrectStressConsole && isCorrectStressHeel,
                    $"StressConsoleBracket_{bracketDB.Name}_{schemaNumber}", $"Напряжения в кронштейне {bracketDB.Text}");
            }
            if (heelMetal)
            {
                // AddCheckingValue writes the second and later values into the same cell, after
                // SetCheckingValue wrote the first.
                WordService.AddCheckingValue(table.Cell(RowCount, 4).Range,
                    $"{stressHeel} {(isCorrectStressHeel ? '≤' : '>')} { bracketDB.R_heel }", isCorrectStressHeel,
                    $"StressHeelBracket_{bracketDB.Name}_{schemaNumber}", $"Напряжения пяте кронштейна {bracketDB.Text}");
            }
            if (hasMidMetal)
            {
                WordService.AddCheckingValue(table.Cell(RowCount, 4).Range,
                    $"{stressMid} {(isCorrectStressMid ? '≤' : '>')} {bracketDB.R_mid}", isCorrectStressMid,
                    $"StressMidBracket_{bracketDB.Name}_{schemaNumber}", $"Напряжения в средней пластине в кронштейне {bracketDB.Text}");
            }
            return isCorrectStress;
        }
        bool PrintAndCheckDeflectBracket(MainResult report, BracketUnicum bracketUnicum, IEnumerable<BracketResult> bracketResults)
        {
            BracketDB bracketDB = bracketUnicum.BracketDB;
            var positions = bracketUnicum.Positions;
            bool hasWeight = false;
            // A deflection check applies only if at least one bracket of the group carries weight.
            // Otherwise the method passes and leaves column 6 empty.
            positions.ForEach(p =>
            {
                if (report.BeamResult.IsWeightBrackets[p])
                    hasWeight = true;
            });
            if (!hasWeight)
                return true;

            // The maximum includes ice results when they were added by AddReport.
            double deflect = bracketResults.Select(b => b.Deflect).Max();
            bool correct = deflect <= report.AllowDeflectBracket;

            WordService.SetCheckingValue(table.Cell(RowCount, 6).Range,
                $"{deflect} {(correct ? '≤' : '>')} {report.AllowDeflectBracket}", correct,
                $"DeflectBracket_{bracketDB.Name}_{schemaNumber}", $"Прогиб кронштейна {bracketDB.Text}");
            return correct;
        }

        bool PrintAndCheckAnker(List<BracketResult> bracketResults, List<Anker> ankers, BracketDB bracketDB)
        {
            double yMax = bracketResults.Select(b => b.AnkerForceYMax).Max();
            // The first anchor of the group supplies the limit for all its positions. A ForceMax
            // of zero or less means there is no limit: only the force is printed, and the check
            // passes. For example, yMax 2.4 with ForceMax 0 prints "2.4".
            double good = ankers[0].ForceMax;
            var isOkForce = good <= 0;
            bool correct = isOkForce || yMax <= good;
            WordService.SetCheckingValue(table.Cell(RowCount, 5).Range,
                $"{yMax}" + (isOkForce ? "" : $" {(correct ? '≤' : '>')} {good}"), correct,
                $"AnkerY_{bracketDB.Name}_{schemaNumber}", $"Вырывающее усилие в анкере кронштейна {bracketDB.Text} ({ankers[0].WallText}" + (string.IsNullOrEmpty(ankers[0].Text) ? "" : (", " + ankers[0].Text.ToLower()))  + ")");


            return correct;
        }
        bool PrintAndCheckAnkerWind(List<BracketResult> bracketResults, List<Anker> ankersWind, BracketDB bracketDB)
        {
            // This works like PrintAndCheckAnker but uses the wind anchor force, and it appends
            // its value below the main anchor value in column 5.
            double yMax = bracketResults.Select(b => b.AnkerWindForceY).Max();
            double good = ankersWind[0].ForceMax;
            bool isOkForce = good <= 0;
            bool correct = (isOkForce) || yMax <= good;
            WordService.AddCheckingValue(table.Cell(RowCount, 5).Range,
                $"{yMax}" + (isOkForce ? "" : $" {(correct ? '≤' : '>')} {good}"), correct,
                $"AnkerYWind_{bracketDB.Name}_{schemaNumber}", $"Вырывающее усилие в ветровом анкере кронштейна {bracketDB.Text} ({ankersWind[0].WallText}" + (string.IsNullOrEmpty(ankersWind[0].Text) ? "" : (", " + ankersWind[0].Text.ToLower()))  + ")");

            return correct;
        }

        void MergeCells(int rowIndexStart)
        {
            // Height, wind and verdict are shared by the whole schema, so columns 1, 3 and 7 are
            // merged from the first data row down to the last row. Columns 2, 4, 5 and 6 keep one
            // cell per element.
            table.Cell(rowIndexStart, 1).Merge(table.Cell(RowCount, 1));
            table.Cell(rowIndexStart, 1).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table.Cell(rowIndexStart, 3).Merge(table.Cell(RowCount, 3));
            table.Cell(rowIndexStart, 3).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

            table.Cell(rowIndexStart, 7).Merge(table.Cell(RowCount, 7));
            table.Cell(rowIndexStart, 7).VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
        }
        void PrintCorrectBySNIP(int rowIndexStart, bool correctBySNIP)
        {
            // The verdict is written with an empty identifier and description, unlike the element
            // checks.
            if (correctBySNIP)
            {
                WordService.SetCheckingValue(table.Cell(rowIndexStart, 7).Range, "Да", true, "", "");
            }
            else
            {
                WordService.SetCheckingValue(table.Cell(rowIndexStart, 7).Range, "Нет", false, "", "");
            }
        }
    }
}
