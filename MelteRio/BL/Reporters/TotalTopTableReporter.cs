/*
 * Builds the summary table of facing-profile schemas in Word: a six-column header row, then two
 * rows for each result not marked IgnoreReport. The first is a merged title row that links to the
 * schema's bookmark. The second is a data row with height and steps, profile mark, wind info,
 * maximum stress, maximum deflection and an overall yes/no. schemaNumber advances only for results
 * that are not ignored, so the link targets line up only if the intro sections are numbered the
 * same way. RowCount always reads the current last row, so each helper writes into whichever row
 * was added most recently. schemaNumber is never reset, so a second Print on the same instance
 * continues the numbering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using MelteRio.Data;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Класс построения отчета по верхним профилям(облицовку).
    /// Создает сводную таблицу в документе Word.
    /// </summary>
    sealed class TotalTopTableReporter
    {
        private _Document wordDoc;
        private Table table;
        private List<TopProfileResult> reports;
        /// <summary>
        /// True when any result uses the intermediate wind coefficient; it then adds an extra line
        /// to column 3 in the header and in every data row.
        /// </summary>
        private bool isInterMediaProfile;
        private int schemaNumber;

        /// <summary>
        /// Количество строк в таблице
        /// </summary>
        private int RowCount
        {
            get { return table.Rows.Count; }
        }

        public void Print(_Document wordDoc, List<TopProfileResult> reports)
        {
            FillFields(wordDoc, reports);
            WordService.AddHeading1(wordDoc, "Сводная таблица расчетных схем облицовочных профилей");

            AddTable();
            for (int i = 0; i < reports.Count; i++)
                if (!reports[i].IgnoreReport)
                {
                    schemaNumber++;
                    AddReport(i);
                    // RowCount here is the data row, because AddReport added both the title row
                    // and the data row.
                    table.Rows[RowCount].Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                }

            // Шапка таблицы
            for (int i = 1; i < 7; i++)
                table.Cell(1, i).Shading.BackgroundPatternColor = WdColor.wdColorGray10;
        }

        /// <summary>
        /// Заполняет информацию о документе и списке результатов
        /// </summary>        
        private void FillFields(_Document wordDoc, List<TopProfileResult> reports)
        {
            this.wordDoc = wordDoc;
            this.reports = reports;
            // Max over bools yields true if any element is true; on an empty list it throws, and
            // AddTable also reads reports[0].
            isInterMediaProfile = reports.Select(r => r.CommonData.IsTopIntermediaWind).Max();
        }

        /// <summary>
        /// Добавляет таблицу с необхдимыми ячейками
        /// </summary>
        private void AddTable()
        {
            table = WordService.AddTable(wordDoc, 1, 6);

            int col = 1;
            table.Cell(1, col++).Range.Text = "Высота применения, м\n(lz по весу, м)\n(lz по ветру, м)";
            table.Cell(1, col++).Range.Text = "Марка";
            var interText = isInterMediaProfile ? "\n(Кнер)" : "";
            // Only the first result's mode chooses the column title; the other results are not
            // checked.
            var windTitle = reports[0].CommonData.WindMode == WindMode.BySNIP ? "Ветровая зона" : "Ветровая нагрузка";
            table.Cell(1, col++).Range.Text = windTitle + interText;
            table.Cell(1, col++).Range.Text = "Максимальные напряжения, МПа";
            table.Cell(1, col++).Range.Text = "Максимальный прогиб, см";
            table.Cell(1, col++).Range.Text = "Прочность обеспечена";
        }

        /// <summary>
        /// Добавляет в талицу строку с отчетом о схеме
        /// </summary>        
        private void AddReport(int reportIndex)
        {
            // Добавление ряда
            table.Rows.Add();
            // This new row is the title row; PrintTitleRow appends the data row after it.
            Cell currentCell = table.Cell(RowCount, 1);
            TopProfileResult report = reports[reportIndex];

            // Заголовок с hyperlink
            PrintTitleRow(currentCell, report);

            // Запоминаем индекс строки, чтобы вставить поправку по СНИП
            int rowIndexStart = RowCount;
            // From here on, RowCount is the data row, and rowIndexStart holds it for the yes/no
            // column.
            PrintInputData(report);

            // Модиф. переменной correct при неправильн. расчет
            bool correct = true;
            // PrintAndCheck always runs both checks, so the stress and deflection cells are filled
            // even when one of them fails.
            if (!PrintAndCheck(report)) correct = false;

            // Модиф. переменной correct при неправильном введ. пользователем параметре
            correct = correct && report.CorrectRivetsBySNIP
                && (report.CommonData.IceValue <= 0 || report.IceResult.CorrectRivetsBySNIP);

            // The "Yes" mark also needs the result's SNIP rivet flag and, when IceValue is
            // positive, the ice result's flag.
            PrintCorrectBySNIP(rowIndexStart, correct);
        }

        /// <summary>
        /// Печатает заголовок, содержащий информацию о схеме с гиперссылкой
        /// </summary>        
        private void PrintTitleRow(Cell cell, TopProfileResult report)
        {
            // Info is appended in parentheses with a capitalised first letter, and is empty when
            // null or whitespace.
            string info = string.IsNullOrWhiteSpace(report.Info) ? "" : " (" + report.Info.ToFirstUpper() + ")";
            string traectoryInfo = String.Format("{0}) L = {1}м {2}пролетная балка {3}.{4}",
                schemaNumber, report.BeamDB.LenghtBeam, report.BeamDB.SpanText, report.BeamDB.Notation,
                info);
            cell.Range.Text = traectoryInfo;
            // Links to the bookmark written by TopIntroReporter for the same schema number; a null
            // ToolTip becomes an empty string.
            WordService.AddHyperlink(cell.Range, traectoryInfo, String.Format("StartTopSchema_{0}", schemaNumber),
                report.ToolTip ?? "", true);

            table.Rows.Add();

            // One of two fixed colours is used, chosen by whether WindZoneText equals "Угловая".
            cell.Shading.BackgroundPatternColor = report.WindZoneText == "Угловая" ? (WdColor)(-704577690) : (WdColor)(-553582797);

            // A row was just added, so the title row is now RowCount - 1; merging with its column
            // 6 makes the title span the whole width.
            cell.Merge(table.Cell(RowCount - 1, 6));
        }

        /// <summary>
        /// Печатает необходимые входные данные
        /// </summary>
        private void PrintInputData(TopProfileResult report)
        {
            var common = report.CommonData;
            string stepWeight = common.IsTopWeight ? String.Format("({0})", common.StepTopWeight) : "(-)";
            string stepWind = common.IsTopWind ? String.Format("({0})", common.StepTopWind) : "(-)";
            // Column 1 holds height, weight step and wind step on three lines, with "(-)" for an
            // unused load; for example, height 12, weight step 0.6 and no wind give
            // "12\n(0.6)\n(-)".
            table.Cell(RowCount, 1).Range.Text = String.Format("{0}\n{1}\n{2}",
                report.CommonData.Height, stepWeight, stepWind);

            // Added to every row whenever any result uses it, including rows whose own result does
            // not.
            var interInfo = isInterMediaProfile ? string.Format("\n({0})", common.TopData.IntermediateWindValue) : "";

            // The mode is taken from the first result, matching the header title.
            var wind = reports[0].CommonData.WindData.Mode == WindMode.BySNIP ? report.WindZoneText : WindReporterService.WindTable(report);
            table.Cell(RowCount, 3).Range.Text = wind + interInfo;
        }

        /// <summary>
        /// Проверка на условия прочности и вывод его в столбике таблицы
        /// </summary>
        private bool PrintAndCheck(TopProfileResult report)
        {
            bool correct = true;
            table.Cell(RowCount, 2).Range.Text = report.ProfileDB.Text;

            if (!PrintAndCheckStress(report)) correct = false;

            if (!PrintAndCheckDeflect(report)) correct = false;

            return correct;
        }

        /// <summary>
        /// Проверка на условия прочности и вывод его в столбике таблицы
        /// </summary>
        private bool PrintAndCheckStress(TopProfileResult report)
        {
            // The largest of six stress values is compared with the profile's R, and equality
            // passes; for example, 180 against R = 200 writes "180 ≤ 200" and returns true.
            var maxStress = new[] { report.StressConsole, report.StressConsolePlus,
            report.StressSpan, report.StressSpanOnSpan,report.StressSpanPlus,report.StressSpanOnSpanPlus}.Max();
            bool stressCorrect = maxStress <= report.ProfileDB.R;
            char sign = stressCorrect ? '≤' : '>';
            WordService.SetCheckingValue(table.Cell(RowCount, 4).Range,
                String.Format("{0} {1} {2}", maxStress, sign, report.ProfileDB.R),
                stressCorrect, String.Format("StressTopProfile_{0}", schemaNumber),
                "Напряжения в профиле " + report.ProfileDB.Name);

            return stressCorrect;
        }

        /// <summary>
        /// Проверка на условия прочности и вывод его в столбике таблицы
        /// </summary>
        private bool PrintAndCheckDeflect(TopProfileResult report)
        {
            // The largest of three deflections is compared with AllowDeflectSpan, and equality
            // passes, in the same way as the stress check.
            var maxDeflect = new[] { report.DeflectSpanWeight,
            report.DeflectSpanWind,report.DeflectSpanWindPlus}.Max();
            bool deflectCorrect = maxDeflect <= report.AllowDeflectSpan;
            char sign = deflectCorrect ? '≤' : '>';
            WordService.SetCheckingValue(table.Cell(RowCount, 5).Range,
                String.Format("{0} {1} {2}", maxDeflect, sign, report.AllowDeflectSpan),
                deflectCorrect, String.Format("DeflectWeightTopProfile_{0}",
                schemaNumber), "Прогиб профиля " + report.ProfileDB.Name);

            return deflectCorrect;
        }

        /// <summary>
        /// Ставит отметку о корректности расчета
        /// </summary>
        private void PrintCorrectBySNIP(int rowIndexStart, bool correctBySNIP)
        {
            // Writes into column 6 of the data row saved before the checks, not the title row.
            if (correctBySNIP)
                WordService.SetCheckingValue(table.Cell(rowIndexStart, 6).Range,
                    "Да", true, "", "");
            else
                WordService.SetCheckingValue(table.Cell(rowIndexStart, 6).Range,
                    "Нет", false, "", "");
        }
    }
}
