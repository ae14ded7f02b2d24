using StatUs.UI.Views;

namespace StatUs.UI.UndoRedo.Commands.Reports
{
    /// <summary>
    /// The form the recalculate-reports screen (FrmRecalculateReports) hands in with a changed copy of its rows:
    /// Execute shows the copy, UnExecute brings back the rows the form had when the command was made.
    /// </summary>
    public partial class RecalculateReportsCmd
    {
        private readonly IFrmRecalculateReports form;
        private readonly FrmRecalculateReports.ViewModel[] viewModels;
        private readonly FrmRecalculateReports.ViewModel[] preViewModels;

        public RecalculateReportsCmd(IFrmRecalculateReports form, FrmRecalculateReports.ViewModel[] viewModels)
        {
            this.form = form;
            this.viewModels = viewModels;
            preViewModels = form.ViewModels;
        }

        partial void ExecuteOnForm(ref bool onForm)
        {
            if (form == null) return;
            form.ViewModels = viewModels;
            onForm = true;
        }

        partial void UnExecuteOnForm(ref bool onForm)
        {
            if (form == null) return;
            form.ViewModels = preViewModels;
            onForm = true;
        }
    }
}
