/*
 * Document description for Excel workbooks: no new-document caption (null), default extension
 * .xlsx, single open, and a dialog filter admitting .xlsx, .xlsm, .xls or any file.
 */
using MelteRio.UI;

namespace Common.Data.Files
{
    public class DocumentInfoExcel : IDocumentInfo
    {
        public string NewDocText => null;

        public string Ext => ".xlsx";

        public string LowerDocText => "файлы Excel";

        public bool MultiOpen => false;

        public string Filter => "Файлы Excel (*.xlsx, *.xlsm, *.xls)|*.xlsx;*.xlsm;*.xls|Все файлы (*.*)|*.*";
    }
}
