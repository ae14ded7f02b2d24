using System;
using System.Drawing;
using System.Windows.Forms;
using SYTAREX;

namespace STATUS
{
    /// <summary>
    /// Tools > Options: the program settings that Program reads at start (AutoLoad: open the last file
    /// instead of a new workspace).
    /// </summary>
    public class frmOptions : Form
    {
        private readonly CheckBox chkAutoLoad;

        public frmOptions()
        {
            Text = "Options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 90);
            chkAutoLoad = new CheckBox { Text = "Open the last workspace at start", Location = new Point(12, 14), AutoSize = true,
                Checked = sytarexRegistry.AppSetting.LoadBool("AutoLoad") };
            var cmdOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(172, 55) };
            var cmdCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(253, 55) };
            // Only OK saves, and Enter reaches it too through AcceptButton. Cancel, Escape and the
            // close box leave the stored setting as it was, even if the box was ticked.
            cmdOK.Click += (s, e) => sytarexRegistry.AppSetting.SaveBool("AutoLoad", chkAutoLoad.Checked);
            Controls.AddRange(new Control[] { chkAutoLoad, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }
    }
}
