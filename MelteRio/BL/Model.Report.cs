using MelteRio.BL.Calculators;
using MelteRio.Settings;
using Microsoft.Office.Interop.Word;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;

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
        /// Рисунки схем отчёта (по одному на схему, которую печатают), их ставят после вступления схемы
        /// </summary>
        private List<Bitmap> reportImages, topReportImages;

        /// <summary>
        /// Печать отчёта репортёрами (PrintReportToWord) по результатам схем отчёта (GetReports) и профилей;
        /// профили под/над окном печатают как верхние профили, после них; imgs, imgsTop и imgsUnderWindow -
        /// рисунки схем, которые печатают
        /// </summary>
        private void ReportToWord(string fileName, List<Bitmap> imgs, List<Bitmap> imgsTop, List<Bitmap> imgsUnderWindow, CancellationToken token)
        {
            reports = GetReports().Select(SchemaCalculator.ReportResult).ToList();
            topReports = topSchemaReports.Concat(underWindowReports).Select(TopCalculator.ReportResult).ToList();
            reportImages = imgs;
            topReportImages = (imgsTop ?? new List<Bitmap>()).Concat(imgsUnderWindow ?? new List<Bitmap>()).ToList();
            PrintReportToWord(fileName, token);
        }

        /// <summary>
        /// Рисунок схемы number (с 1), если он есть
        /// </summary>
        private void PrintImage(List<Bitmap> images, int number)
        {
            if (images == null || number > images.Count) return;
            string file = Path.Combine(Path.GetTempPath(), $"MelteRio_schema_{number}.png");
            images[number - 1].Save(file, ImageFormat.Png);
            WordService.AddPicture(wordDoc, file);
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
