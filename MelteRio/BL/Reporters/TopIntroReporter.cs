/*
 * Writes the opening part of one facing-profile schema section into a Word document: a numbered
 * level-1 heading, a bookmark, an "input data" heading, a numbered list of inputs, a picture and
 * the span lengths. Print must run first, because FillFields stores the result and report data in
 * fields that ReportInputData and ReportLenghtSpans then read. Each call to Print overwrites those
 * fields. The bookmark "StartTopSchema_{n}" is the target of the title-row hyperlinks built by
 * TotalTopTableReporter, so schemaNumber must match the numbering used there.
 */
using System;
using Microsoft.Office.Interop.Word;
using MelteRio.Data;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Класс вывода заголовка и входных данных для верхнего профиля(облицовки)
    /// </summary>
    sealed class TopIntroReporter
    {
        /// <summary>
        /// Set only by FillFields; they stay null until the first Print.
        /// </summary>
        private TopProfileResult report;
        private ReportData reportData;
        private CommonData cData;
        private BeamDB beamDB;

        /// <summary>
        /// Выводит введение(заголовок и входные данные)
        /// </summary>
        public void Print(int schemaNumber, int clause, _Document wordDoc, TopProfileResult report, ReportData reportData)
        {
            // Must come before the text builders, which dereference every field set here.
            FillFields(report, reportData);
            WordService.AddHeading1(wordDoc, String.Format("Расчет прочности схемы облицовочного профиля №{0}", schemaNumber));
            WordService.AddBookMark(wordDoc, String.Format("StartTopSchema_{0}", schemaNumber));

            // Пункт для таблицы
            WordService.AddHeading2(wordDoc, clause + ".Исходные данные:");
            WordService.AddNormal(wordDoc, ReportInputData(), false);

            // Рисунок, соответствующий схеме
            WordService.AddPicture(wordDoc, AppDomain.CurrentDomain.BaseDirectory + "Report\\TopPictures\\" + report.PictureName);

            WordService.AddNormal(wordDoc, ReportLenghtSpans(), false);
        }

        /// <summary>
        /// Заполняем поля класса для последующего использования при выводе информации
        /// </summary>
        private void FillFields(TopProfileResult report, ReportData reportData)
        {
            this.reportData = reportData;
            this.report = report;
            cData = report.CommonData;
            beamDB = report.BeamDB;
        }

        /// <summary>
        /// Вносит в отчет информацию о схеме
        /// </summary>
        private string ReportInputData()
        {
            // The counter i is pre-incremented for each line written, so numbering stays
            // continuous when optional items are skipped; with SNIP wind off and no ice, the list
            // goes 1 district, 2 height, 3 responsibility, and so on.
            SB sb = new SB();

            // Вывод элементов, при условии, что они используются в расчете
            int i = 0;
            sb.af(String.Format("{0}. Район строительства: {1}\n", ++i, reportData.DistrictBuilding));
            // The three wind lines appear only when wind is taken by SNIP and the top profile
            // carries wind.
            if (cData.WindData.Mode == WindMode.BySNIP && cData.IsTopWind)
            {
                sb.af(String.Format("{0}. Ветровой район: {1} - {2}кН\n", ++i, cData.WindDistrict, cData.WindData.DistrictValue));
                sb.af(String.Format("{0}. Тип местности: {1}\n", ++i, cData.WindLand));
                sb.af(String.Format("{0}. Ветровая зона: {1}\n", ++i, report.WindZoneText));
            }
            sb.af(String.Format("{0}. Высота применения: {1}м\n", ++i, cData.Height));
            // Ice is listed only for a positive IceValue; zero or negative omits the line.
            if (cData.IceValue > 0)
                sb.af(String.Format("{0}. Гололедный район: {1}\n", ++i, cData.IceDistrict));
            sb.af(String.Format("{0}. Уровень ответственности здания: {1}\n", ++i, reportData.Responsibility));
            sb.af(String.Format("{0}. Профиль: {1}\n", ++i, report.ProfileDB.Text));
            if (cData.IsTopWeight)
            {
                sb.af(String.Format("{0}. Материал облицовки: {1}\n", ++i, cData.FacingDB.Text));
                sb.af(String.Format("{0}. Вес облицовки: {1}кг/м²\n", ++i, cData.FacingDB.Weight));
            }
            // One step line is written when both loads share a step or only one load applies. The
            // else branch prints two lines when both loads apply with different steps, and it also
            // covers the case where neither load applies.
            if (cData.IsTopWeight && cData.IsTopWind && cData.StepTopWeight == cData.StepTopWind)
                sb.af(String.Format("{0}. Шаг профиля по вертикали: {1}м\n", ++i, cData.StepTopWind));
            else if (cData.IsTopWeight && !cData.IsTopWind)
                sb.af(String.Format("{0}. Шаг профиля по вертикали: {1}м\n", ++i, cData.StepTopWeight));
            else if (!cData.IsTopWeight && cData.IsTopWind)
                sb.af(String.Format("{0}. Шаг профиля по вертикали: {1}м\n", ++i, cData.StepTopWind));
            else
            {
                sb.af(String.Format("{0}. Шаг профиля по вертикали для вертикальной нагрузки: {1}м\n", ++i, cData.StepTopWeight));
                sb.af(String.Format("{0}. Шаг профиля по вертикали для ветровой нагрузки: {1}м\n", ++i, cData.StepTopWind));
            }
            if (cData.IsTopWind && cData.IsTopIntermediaWind)
                sb.af(String.Format("{0}. Коэффициент неразрезности для ветровой нагрузки: {1}\n", ++i, cData.TopIntermediaWindCoef));
            sb.af(String.Format("{0}. Схема профиля: {1}пролетная балка {2}\n", ++i, beamDB.SpanText, beamDB.Notation));
            if (cData.IsTopWind && cData.IsTopWeight)
                sb.af(String.Format("{0}. Профиль воспринимает как вертикальную, так и горизонтальную нагрузку\n", ++i));
            else
            {
                // When neither flag is set, this still reports vertical load.
                string typeOfLoad = cData.IsTopWind ? "ветровую" : "вертикальную";
                sb.af(String.Format("{0}. Профиль воспринимает только {1} нагрузку\n", ++i, typeOfLoad));
            }

            return (string)sb;
        }

        /// <summary>
        /// Вносит в отчет информацию о длинах пролетов
        /// </summary>
        private string ReportLenghtSpans()
        {
            SB sb = new SB();

            // The first and last Spans entries are printed as a1 and a2 only when positive, and
            // the inner entries as l1 to l(count-2); index 1 is read, so at least two entries are
            // required.
            if (beamDB.Spans[0] > 0)
                sb.af(String.Format("a1 = {0}м\n", beamDB.Spans[0]));

            int count = beamDB.Spans.Length;
            // Inner spans are skipped when Spans[1] equals the total length. For example, {0, 3,
            // 0} with L = 3 prints only "L = 3м", while {0.3, 1.2, 1.2, 0.3} prints a1, l1, l2, a2
            // and L.
            if (beamDB.Spans[1] != beamDB.LenghtBeam)
                for (int i = 1; i < count - 1; i++)
                    sb.af(String.Format("l{0} = {1}м\n", i, beamDB.Spans[i]));

            if (beamDB.Spans[count - 1] > 0)
                sb.af(String.Format("a2 = {0}м\n", beamDB.Spans[count - 1]));

            sb.af(String.Format("L = {0}м\n", beamDB.LenghtBeam));

            return sb.ToString();
        }
    }
}
