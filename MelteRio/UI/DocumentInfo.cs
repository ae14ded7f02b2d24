/*
 * Describes each kind of file for the open and save dialogs: the filter, the default extension,
 * the lower-case noun used in dialog titles, and whether several files may be picked.
 */
using System.Windows.Forms;

namespace MelteRio.UI
{
    public class ImageDocumentInfo : IDocumentInfo
    {
        public string NewDocText => null;
        /// <summary>
        /// The default extension is added to a name typed without one, even though the filter also
        /// lists .png.
        /// </summary>
        public string Ext => ".jpg";
        public string LowerDocText => "изображение";
        public bool MultiOpen => false;
        /// <summary>
        /// Filter text alternates descriptions and patterns, separated by '|'; patterns inside one
        /// entry are joined by ';'.
        /// </summary>
        public string Filter => "Изображения (*.jpg, *.png)|*.jpg;*.png";
    }

    public class PngDocumentInfo : IDocumentInfo
    {
        public string NewDocText => null;
        public string Ext => ".png";
        public string LowerDocText => "изображение";
        /// <summary>
        /// Unlike the fixed false elsewhere, callers can switch multi-selection on for this type
        /// and for the XML type.
        /// </summary>
        public bool MultiOpen { get; set; }
        public string Filter => "Изображения (*.png)|*.png";
    }

    public class XmlDocumentInfo : IDocumentInfo
    {
        public string NewDocText => null;
        public string Ext => ".xml";
        public string LowerDocText => "файл настроек";
        public bool MultiOpen { get; set; }
        public string Filter => "Файлы настроек (*.xml)|*.xml";
    }

    public class DocumentInfoExcel : IDocumentInfo
    {
        public string NewDocText => null;
        public string Ext => ".xlsx";
        public string LowerDocText => "файлы Excel";
        public bool MultiOpen => false;
        public string Filter => "Файлы Excel (*.xlsx, *.xlsm, *.xls)|*.xlsx;*.xlsm;*.xls|Все файлы (*.*)|*.*";
    }

    public class AllFilesDocumentInfo : IDocumentInfo
    {
        public string NewDocText => null;
        /// <summary>
        /// With no default extension, typed names are kept as they are.
        /// </summary>
        public string Ext => null;
        public string LowerDocText => "File";
        public bool MultiOpen => false;
        public string Filter => "Все файлы(*.*)|*.*";
    }
}
