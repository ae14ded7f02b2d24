/*
 * Declares a settings form that reports whether export or import is chosen, shows the start,
 * export or import view, runs that action, and closes.
 */
namespace StatUs.UI.Views.Settings.Export
{
    public enum ExportOrImport
    {
        Export,
        Import
    }

    public interface IExportSettingsForm
    {
        ExportOrImport ExportOrImport { get; }

        //Start
        void ShowStart();
            
        //Export
        void ShowExport();
        void Export();

        //Import
        void ShowImport();
        void Import();

        void Close();
    }
}
