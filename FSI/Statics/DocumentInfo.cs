using MelteRio.UI;

namespace MelteRio.Data
{
    /// <summary>
    /// Describes a file type for open/save dialogs: Filter is the dialog filter string built from
    /// Ext, MultiOpen tells whether several files of the type may be open at once.
    /// </summary>
    public class DocumentInfoAllFile : IDocumentInfo
    {
        public string NewDocText => "Новый файл";
        public string Ext => ".*";
        public string LowerDocText => "Файл";
        public bool MultiOpen => false;
        public string Filter => $"Все файлы (*{Ext})|*{Ext}";
    }

    public class DocumentInfoCalculationFile : IDocumentInfo
    {
        public string NewDocText => "Новый расчет";
        public string Ext => ".stcalc";
        public string LowerDocText => "расчет";
        public bool MultiOpen => true;
        public string Filter => $"Расчеты StatUs (*{Ext})|*{Ext}";
    }

    /// <summary>
    /// Ext is the pattern Dal.Reload uses to find system databases in the systems folder.
    /// </summary>
    public class DocumentInfoSystemDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных StatUs";
        public string Ext => ".stusdb";
        public string LowerDocText => "базу данных StatUs";
        public bool MultiOpen => true;
        public string Filter => $"Базы данных StatUs (*{Ext})|*{Ext}";
    }

    /// <summary>
    /// Same captions as system databases, told apart only by extension.
    /// </summary>
    public class DocumentInfoUserDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных StatUs";
        public string Ext => ".stusudb";
        public string LowerDocText => "базу данных StatUs";
        public bool MultiOpen => true;
        public string Filter => $"Базы данных StatUs (*{Ext})|*{Ext}";
    }

    public class DocumentInfoSettings : IDocumentInfo
    {
        public string NewDocText => "Новые пользовательские настройки";
        public string Ext => ".stconfig";
        public string LowerDocText => "настройки";
        public bool MultiOpen => false;
        public string Filter => $"Настройки StatUs (*{Ext})|*{Ext}";
    }

    public class ReducedSectionSingleDocumentInfo : IDocumentInfo
    {
        public string NewDocText => "Файл редуцируемого сечения";
        public string Ext => ".reduct";
        public string LowerDocText => "файл редуцируемого сечения";
        public bool MultiOpen => false;
        public string Filter => "Файлы редуцируемого сечения (*.reduct)|*.reduct";
    }

    public class ReducedSectionManyDocumentInfo : IDocumentInfo
    {
        public string NewDocText => "Файл для расчёта редукции группы сечений";
        public string Ext => ".reducts";
        public string LowerDocText => "файл для расчёта редукции группы сечений";
        public bool MultiOpen => false;
        public string Filter => "Файлы для расчёта редукции группы сечений (*.reducts)|*.reducts";
    }

    // Repeat of MelteRio/UI/ReducedSectionDocumentInfo.cs (MelteRio.UI), which is the one built.
#if FSI_DOCUMENTINFO_REPEATS
    public class ReducedSectionDebugDocumentInfo : IDocumentInfo
    {
        public string NewDocText => "Файл отладки редуцируемого сечения";
        public string Ext => ".reductdbg";
        public string LowerDocText => "файл отладки редуцируемого сечения";
        public bool MultiOpen => false;
        public string Filter => $"Файлы отладки редуцируемого сечения (*{Ext})|*{Ext}";
    }
#endif
}
