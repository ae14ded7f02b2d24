/*
 * Defines a view contract whose only member is a readable and writable array of view models.
 */
#region


#endregion

namespace StatUs.UI.Views
{
    public interface IFrmRecalculateReports
    {
        FrmRecalculateReports.ViewModel[] ViewModels { get; set; }
    }
}
