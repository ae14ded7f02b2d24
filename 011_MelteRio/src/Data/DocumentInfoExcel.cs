/*
 * Supplies fixed Excel workbook settings through IDocumentInfo: default extension, display text,
 * file dialog filter, and no multiple opening.
 */
using MelteRio.UI;

namespace MelteRio.Data
{
    public class DocumentInfoExcel : IDocumentInfo
    {
        public string NewDocText => null;
        public string Ext => ".xlsx";
        public string LowerDocText => "файлы Excel";
        public bool MultiOpen => false;
        /// <summary>
        /// Pipe-separated pairs of label and patterns, matching all three Excel extensions although
        /// Ext returns only .xlsx.
        /// </summary>
        public string Filter => "Файлы Excel (*.xlsx, *.xlsm, *.xls)|*.xlsx;*.xlsm;*.xls|Все файлы (*.*)|*.*";
    }
}
