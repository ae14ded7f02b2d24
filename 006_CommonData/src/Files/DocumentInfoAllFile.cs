/*
 * Document description accepting any file: Ext is the .* wildcard, so Filter evaluates to "Все
 * файлы (*.*)|*.*", and multi-open is off.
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
}
