/*
 * Implements IWorkForm explicitly by forwarding each member to the matching inherited Form
 * property or method.
 */
using System.Windows.Forms;
using MelteRio.Bl;
using MelteRio.Data;

namespace MelteRio.UI
{
    public partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        string IWorkForm.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        bool IWorkForm.TopLevel
        {
            get { return TopLevel; }
            set { TopLevel = value; }
        }

        void IWorkForm.BringToFront()
        {
            BringToFront();
        }

        void IWorkForm.Show()
        {
            // base.Show runs Form's own Show, skipping any Show that WorkForm itself declares or
            // overrides.
            base.Show();
        }
    }
}
