/*
 * Two IDocumentInfo descriptions for file dialogs, one accepting any file and one for Excel
 * workbooks, each giving extension, captions and a "label|patterns" filter string.
 */
using MelteRio.UI;

namespace Common.Data.Files
{
    public class DocumentInfoAllFile : IDocumentInfo
    {
        public string NewDocText => "Новый файл";

        public string Ext => ".*";

        public string LowerDocText => "Файл";

        public bool MultiOpen => false;

        public string Filter => "Все файлы (*" + Ext + ")|*" + Ext;
    }

    public class DocumentInfoExcel : IDocumentInfo
    {
        public string NewDocText => null;

        public string Ext => ".xlsx";

        public string LowerDocText => "файлы Excel";

        public bool MultiOpen => false;

        /// <summary>
        /// Accepts .xlsm and .xls besides Ext, plus an all-files fallback.
        /// </summary>
        public string Filter => "Файлы Excel (*.xlsx, *.xlsm, *.xls)|*.xlsx;*.xlsm;*.xls|Все файлы (*.*)|*.*";
    }
}
