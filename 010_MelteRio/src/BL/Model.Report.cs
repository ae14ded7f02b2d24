using MelteRio.BL.Calculators;
using MelteRio.BL.Reporters;
using MelteRio.Data;
using MelteRio.Settings;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using _Application = Microsoft.Office.Interop.Word.Application;

namespace MelteRio.BL.Model
{
    /// <summary>
    /// Отчёт по схемам отчёта в Word
    /// </summary>
    public sealed partial class Model
    {
        /// <summary>
        /// Word-документ последнего отчёта
        /// </summary>
        public _Document ReportDocument => wordDoc;

        /// <summary>
        /// Печать отчёта: титульный лист, по каждой схеме её рисунок, нагрузки и проверка кронштейнов
        /// и анкеров, затем показ (или PDF, если так задано в настройках отчёта)
        /// </summary>
        private void ReportToWord(string fileName, List<Bitmap> imgs, List<Bitmap> imgsTop, List<Bitmap> imgsUnderWindow, CancellationToken token)
        {
            try
            {
                IsReporting = true;
                var schemas = schemaReports.Where(r => !r.IgnoreReport).ToList();
                ReportProgressMax = schemas.Count + 1;

                wordapp = new _Application { Visible = false };
                object template = Missing(), newTemplate = false, documentType = WdNewDocumentType.wdNewBlankDocument, visible = true;
                wordDoc = wordapp.Documents.Add(ref template, ref newTemplate, ref documentType, ref visible);
                WordService.SpeedON(wordDoc);
                SetStyles();

                new TitlePageReporter().Print(wordDoc, CommonData, ReportData);
                ReportProgressValue = 1;
                ReportProgressChanged(this, EventArgs.Empty);

                for (int i = 0; i < schemas.Count; i++)
                {
                    if (token.IsCancellationRequested)
                    {
                        CloseWord();
                        return;
                    }

                    var image = imgs != null && i < imgs.Count ? imgs[i] : null;
                    PrintSchema(i + 1, schemas[i], image);
                    WordService.AddPageBreak(wordDoc);

                    ReportProgressValue++;
                    ReportProgressChanged(this, EventArgs.Empty);
                }

                wordDoc.TablesOfContents[1].Update();
                ShowWord(fileName);
            }
            finally
            {
                IsReporting = false;
            }
        }

        private static object Missing() => Type.Missing;

        /// <summary>
        /// Схема: рисунок, нагрузки, реакции и проверки по позициям кронштейнов
        /// </summary>
        private void PrintSchema(int schemaNumber, Schema schema, Bitmap image)
        {
            string x = Settings<SettingsReportData>.Instance.MultiplierMark;
            var cData = schema.CommonData;
            if (schema.Results == null) new SchemaCalculator().Calculate(schema);
            var results = schema.Results[0];

            WordService.AddHeading1(wordDoc, $"Расчет прочности монтажной схемы №{schemaNumber}. {schema}");
            WordService.AddBookMark(wordDoc, $"StartMainSchema_{schemaNumber}");

            if (image != null)
            {
                string file = Path.Combine(Path.GetTempPath(), $"MelteRio_schema_{schemaNumber}.png");
                image.Save(file, ImageFormat.Png);
                WordService.AddPicture(wordDoc, file);
            }

            WordService.AddHeading2(wordDoc, $"{schemaNumber}.1. Расчет нагрузок");
            double responsibility = cData.ResponsibilityData?.Value ?? 1;
            WordService.AddHeading3(wordDoc, "Вертикальная нагрузка на профиль (облицовка с шагом профилей и вес профиля):");
            WordService.AddFormula(wordDoc, $"qz = Ро {x} yf {x} b {x} yn + m {x} 1.05 {x} yn, кН/м", true);
            WordService.AddNormal(wordDoc, $"Ро = {cData.FacingDB.Weight} кг/м², yf = {cData.FacingDB.WeightCoef}, b = {cData.StepVProfile} м, yn = {responsibility}", false);
            WordService.AddHeading3(wordDoc, "Расчетное давление ветра:");
            WordService.AddNormal(wordDoc, $"w = {SchemaCalculator.WindSquare(cData, false)} кН/м², w+ = {SchemaCalculator.WindSquare(cData, true)} кН/м²", false);

            WordService.AddHeading2(wordDoc, $"{schemaNumber}.2. Расчет кронштейнов и анкеров");
            WordService.AddFormula(wordDoc, $"σ = Mx/Wx {x} 1000 + Ny/A {x} 10 < R, МПа", true);
            WordService.AddFormula(wordDoc, $"P = Nz {x} ey/(a {x} n) + Ny/nв, кН", true);

            Table table = WordService.AddTable(wordDoc, 1, 6);
            table.Cell(1, 1).Range.Text = "Позиция";
            table.Cell(1, 2).Range.Text = "Кронштейн";
            table.Cell(1, 3).Range.Text = "Nz, кН";
            table.Cell(1, 4).Range.Text = "Ny, кН";
            table.Cell(1, 5).Range.Text = "σ, МПа";
            table.Cell(1, 6).Range.Text = "P, кН";

            bool isCorrect = true;
            for (int pos = 0; pos < schema.BracketCount; pos++)
            {
                var brDB = schema.BracketsDB[pos];
                var brRes = results.BracketResults[pos];
                var anker = schema.Ankers[pos];
                table.Rows.Add();
                int row = table.Rows.Count;

                // the calculators set the console stress under its unnumbered name, which StressConsole2 reads
                double stress = brRes.StressConsole2Max;
                bool stressOk = stress <= brDB.R;
                bool ankerOk = anker == null || anker.ForceMax <= 0 || brRes.AnkerForceY <= anker.ForceMax;
                isCorrect &= stressOk && ankerOk;

                table.Cell(row, 1).Range.Text = schema.BeamDB.BracketPos(pos, false);
                table.Cell(row, 2).Range.Text = brDB.Text;
                table.Cell(row, 3).Range.Text = brRes.WeightForce.ToString();
                table.Cell(row, 4).Range.Text = brRes.WindForce.ToString();
                WordService.SetCheckingValue(table.Cell(row, 5).Range, $"{stress} {(stressOk ? '≤' : '>')} {brDB.R}", stressOk,
                    $"StartMainSchema_{schemaNumber}", $"Напряжения в консоли кронштейна {brDB.Text}");
                string allow = anker == null || anker.ForceMax <= 0 ? "" : $" {(ankerOk ? '≤' : '>')} {anker.ForceMax}";
                WordService.SetCheckingValue(table.Cell(row, 6).Range, $"{brRes.AnkerForceY}{allow}", ankerOk,
                    $"StartMainSchema_{schemaNumber}", $"Вырывающее усилие анкера {anker?.Text}");
            }

            string status = isCorrect ? "" : "не ";
            WordService.AddTotalSummary(wordDoc, $"Вывод: Кронштейны и анкеры схемы №{schemaNumber} {status}отвечают требованиям прочности.", isCorrect);
        }

        /// <summary>
        /// Шрифты стилей отчёта из настроек отчёта
        /// </summary>
        private void SetStyles()
        {
            var settings = Settings<SettingsReportData>.Instance;
            settings.Heading1Font?.SetStyle(wordDoc.Styles[WdBuiltinStyle.wdStyleHeading1].Font);
            settings.Heading2Font?.SetStyle(wordDoc.Styles[WdBuiltinStyle.wdStyleHeading2].Font);
            settings.FormulaFont?.SetStyle(wordDoc.Styles["Formula"].Font);
            settings.LegendFont?.SetStyle(wordDoc.Styles["Legend"].Font);
            if (settings.NormalFontSize > 0) wordDoc.Styles[WdBuiltinStyle.wdStyleNormal].Font.Size = settings.NormalFontSize;
        }
    }
}
