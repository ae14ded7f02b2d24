/*
 * Two fixed descriptors, one for reduced-section files and one for their debug files, supply
 * display texts, an extension, a single-open flag and a file-dialog filter.
 */
namespace MelteRio.UI
{
    public class ReducedSectionDocumentInfo : IDocumentInfo
    {
        public string NewDocText => "Файл редуцируемого сечения";
        public string Ext => ".reduct";
        public string LowerDocText => "файл редуцируемого сечения";
        public bool MultiOpen => false;
        /// <summary>
        /// Built from Ext in the "description|pattern" form of file-dialog filters, so the pattern
        /// here reads *.reduct and tracks any change to Ext.
        /// </summary>
        public string Filter => $"Файлы редуцируемого сечения (*{Ext})|*{Ext}";
    }

    public class ReducedSectionDebugDocumentInfo : IDocumentInfo
    {
        public string NewDocText => "Файл отладки редуцируемого сечения";
        public string Ext => ".reductdbg";
        public string LowerDocText => "файл отладки редуцируемого сечения";
        public bool MultiOpen => false;
        public string Filter => $"Файлы отладки редуцируемого сечения (*{Ext})|*{Ext}";
    }
}
