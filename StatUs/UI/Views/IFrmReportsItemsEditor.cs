namespace StatUs.UI.Views
{
    /// <summary>The reports' items editor (FrmReportsItemsEditor): its undo commands swap the reports it shows.</summary>
    public interface IFrmReportsItemsEditor
    {
        FrmReportsItemsEditor.ReportViewModel[] ReportsVM { get; set; }
    }
}
