using Microsoft.Office.Interop.Word;
using System;
using System.IO;

namespace MelteRio.BL
{
    /// <summary>
    /// Запись отчёта в документ Word: заголовки, текст, формулы, таблицы, рисунки и закладки
    /// </summary>
    public static class WordService
    {
        /// <summary>
        /// Цвет выполненной проверки
        /// </summary>
        private const WdColor CorrectColor = WdColor.wdColorGreen;

        /// <summary>
        /// Цвет невыполненной проверки
        /// </summary>
        private const WdColor IncorrectColor = WdColor.wdColorRed;

        public static void AddHeading1(_Document wordDoc, string text) => AddParagraph(wordDoc, text, WdBuiltinStyle.wdStyleHeading1);

        public static void AddHeading2(_Document wordDoc, string text) => AddParagraph(wordDoc, text, WdBuiltinStyle.wdStyleHeading2);

        public static void AddHeading3(_Document wordDoc, string text) => AddParagraph(wordDoc, text, WdBuiltinStyle.wdStyleHeading3);

        public static void AddHeading4(_Document wordDoc, string text) => AddParagraph(wordDoc, text, WdBuiltinStyle.wdStyleHeading4);

        /// <summary>
        /// Обычный текст; isFormula - строка с подставленными значениями формулы
        /// </summary>
        public static void AddNormal(_Document wordDoc, string text, bool isFormula)
        {
            AddParagraph(wordDoc, text, isFormula ? "Formula" : (object)WdBuiltinStyle.wdStyleNormal);
        }

        /// <summary>
        /// Формула; isCenter - формула по центру строки
        /// </summary>
        public static void AddFormula(_Document wordDoc, string text, bool isCenter)
        {
            var range = AddParagraph(wordDoc, text, "Formula");
            range.ParagraphFormat.Alignment = isCenter ? WdParagraphAlignment.wdAlignParagraphCenter : WdParagraphAlignment.wdAlignParagraphLeft;
        }

        /// <summary>
        /// Пояснения к формуле ("где: ...")
        /// </summary>
        public static void AddLegend(_Document wordDoc, string text) => AddParagraph(wordDoc, text, "Legend");

        /// <summary>
        /// Итог проверки: выделяется цветом выполнения
        /// </summary>
        public static void AddSummary(_Document wordDoc, string text, bool isCorrect, bool isFormula)
        {
            var range = AddParagraph(wordDoc, text, isFormula ? "Formula" : "Summary");
            range.Font.Color = isCorrect ? CorrectColor : IncorrectColor;
        }

        /// <summary>
        /// Вывод по элементу
        /// </summary>
        public static void AddTotalSummary(_Document wordDoc, string text, bool isCorrect)
        {
            var range = AddParagraph(wordDoc, text, "Summary");
            range.Font.Bold = 1;
            range.Font.Color = isCorrect ? CorrectColor : IncorrectColor;
        }

        /// <summary>
        /// Закладка на последний абзац (на неё ведут ссылки из сводной таблицы)
        /// </summary>
        public static void AddBookMark(_Document wordDoc, string name)
        {
            if (wordDoc.Bookmarks.Exists(name)) return;

            wordDoc.Bookmarks.Add(name, wordDoc.Paragraphs.Count > 0 ? LastParagraphRange(wordDoc) : null);
        }

        /// <summary>
        /// Вписывает текст в закладку шаблона; без такой закладки текст идёт новым абзацем
        /// </summary>
        public static void AddToBookMark(_Document wordDoc, string name, string text)
        {
            if (wordDoc.Bookmarks.Exists(name))
            {
                wordDoc.Bookmarks[name].Range.Text = text ?? "";
                return;
            }

            wordDoc.Bookmarks.Add(name, AddParagraph(wordDoc, text ?? "", WdBuiltinStyle.wdStyleNormal));
        }

        public static Table AddTable(_Document wordDoc, int rows, int columns)
        {
            return wordDoc.Tables.Add(wordDoc.Content, rows, columns);
        }

        /// <summary>
        /// Рисунок элемента из папки Report\Pictures (по Id); false - рисунка нет
        /// </summary>
        public static bool TryAddPicture(_Document wordDoc, string id)
        {
            string fileName = ToPath(AppDomain.CurrentDomain.BaseDirectory + "Report\\Pictures\\" + id + ".png");

            if (String.IsNullOrEmpty(id) || !File.Exists(fileName)) return false;

            AddPicture(wordDoc, fileName);
            return true;
        }

        /// <summary>
        /// Рисунок из файла; эскизов схем Report\BeamPictures и Report\TopPictures в программе нет: их место пусто
        /// </summary>
        public static void AddPicture(_Document wordDoc, string fileName)
        {
            if (File.Exists(ToPath(fileName))) wordDoc.InlineShapes.AddPicture(ToPath(fileName));
        }

        public static void AddPageBreak(_Document wordDoc)
        {
            wordDoc.InsertPageBreak();
        }

        /// <summary>
        /// Значение проверки в ячейке: цвет выполнения и ссылка на расчёт в отчёте
        /// </summary>
        public static void SetCheckingValue(Range range, string text, bool isCorrect, string bookMark, string toolTip)
        {
            range.Text = text;
            range.Font.Color = isCorrect ? CorrectColor : IncorrectColor;
            AddHyperlink(range, text, bookMark, toolTip, false);
        }

        /// <summary>
        /// Ещё одно значение проверки в той же ячейке (новой строкой)
        /// </summary>
        public static void AddCheckingValue(Range range, string text, bool isCorrect, string bookMark, string toolTip)
        {
            string all = String.IsNullOrEmpty(range.Text) ? text : range.Text + "\n" + text;
            range.Text = all;

            // A cell keeps one colour: it shows as failed when any of its checks fails.
            if (!isCorrect) range.Font.Color = IncorrectColor;
            AddHyperlink(range, all, bookMark, toolTip, false);
        }

        /// <summary>
        /// Ссылка на закладку отчёта; isBold - жирный текст ссылки
        /// </summary>
        public static void AddHyperlink(Range range, string text, string bookMark, string toolTip, bool isBold)
        {
            range.Hyperlinks.Add(range, null, bookMark, toolTip, text);
            if (isBold) range.Font.Bold = 1;
        }

        public static void ToPdf(_Document wordDoc, string fileName)
        {
            wordDoc.ExportAsFixedFormat(fileName, WdExportFormat.wdExportFormatPDF);
        }

        /// <summary>
        /// Отключает проверку орфографии на время записи отчёта
        /// </summary>
        public static void SpeedON(_Document wordDoc)
        {
            wordDoc.ShowSpellingErrors = false;
            wordDoc.ShowGrammaticalErrors = false;
        }

        public static void SpeedOFF(_Document wordDoc)
        {
            wordDoc.ShowSpellingErrors = true;
            wordDoc.ShowGrammaticalErrors = true;
        }

        private static Range AddParagraph(_Document wordDoc, string text, object style)
        {
            var paragraph = wordDoc.Paragraphs.Add();
            paragraph.Range.Text = text;
            paragraph.set_Style(style);
            return paragraph.Range;
        }

        private static Range LastParagraphRange(_Document wordDoc) => wordDoc.Paragraphs[wordDoc.Paragraphs.Count].Range;

        /// <summary>
        /// Пути отчёта записаны через "\"
        /// </summary>
        private static string ToPath(string fileName) => fileName.Replace('\\', Path.DirectorySeparatorChar);
    }
}
