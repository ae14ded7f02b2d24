/*
 * Forwards the IWorkForm members to the form's inherited Windows Forms TopLevel, BringToFront and
 * Show.
 */
using MelteRio.UI.Presenters;
using System.Windows.Forms;

namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region IWorkForm Members

        bool IWorkForm.TopLevel
        { 
            get { return TopLevel; }
            set { TopLevel = value; }
        }

        void IWorkForm.BringToFront()
        {
            // Resolves to the inherited Control method rather than this explicit member, so it
            // does not recurse.
            this.BringToFront();
        }

        void IWorkForm.Show() { base.Show(); }

        #endregion

    }
}
