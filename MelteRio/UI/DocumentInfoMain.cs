namespace MelteRio.UI
{
    public class DocumentInfoMain : IDocumentInfo
    {
        public string NewDocText => "Новый расчет";
        public string Ext => ".stus";
        public string LowerDocText => "расчет";
        public bool MultiOpen => true;
        public string Filter => $"Расчеты StatUs (*{Ext})|*{Ext}";
    }

    // Repeat kept out of the build: DocumentInfoSystemDB is built from FSI/Statics/DocumentInfo.cs (MelteRio.Data).
#if MELTERIO_UI_DOCUMENTINFO_REPEATS
    public class DocumentInfoSystemDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных систем";
        public string Ext => ".stusdb";
        public string LowerDocText => "базу данных систем";
        public bool MultiOpen => true;
        public string Filter => $"Базы данных StatUs (*{Ext})|*{Ext}";
    }
#endif

    public class DocumentInfoLeversDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных вылетов";
        public string Ext => ".stusldb";
        public string LowerDocText => "базу данных вылетов";
        public bool MultiOpen => false;
        public string Filter => $"Базы данных вылетов (*{Ext})|*{Ext}";
    }

    public class DocumentInfoProfilesDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных направляющих";
        public string Ext => ".stuspdb";
        public string LowerDocText => "базу данных направляющих";
        public bool MultiOpen => false;
        public string Filter => $"Базы данных направляющих (*{Ext})|*{Ext}";
    }

    public class DocumentInfoAnkersDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных анкеров";
        public string Ext => ".stusadb";
        public string LowerDocText => "базу данных анкеров";
        public bool MultiOpen => false;
        public string Filter => $"Базы данных анкеров (*{Ext})|*{Ext}";
    }

    public class DocumentInfoFacingDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных облицовок";
        public string Ext => ".stusfdb";
        public string LowerDocText => "базу данных облицовок";
        public bool MultiOpen => false;
        public string Filter => $"Базы данных облицовок (*{Ext})|*{Ext}";
    }

    public class DocumentInfoPricesDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных цен";
        public string Ext => ".stusprdb";
        public string LowerDocText => "базу данных цен";
        public bool MultiOpen => false;
        public string Filter => $"Базы данных цен (*{Ext})|*{Ext}";
    }

    public class DocumentInfoRivetsDB : IDocumentInfo
    {
        public string NewDocText => "Новая база данных метизов";
        public string Ext => ".stusrdb";
        public string LowerDocText => "базу данных метизов";
        public bool MultiOpen => false;
        public string Filter => $"Базы данных метизов (*{Ext})|*{Ext}";
    }
}
