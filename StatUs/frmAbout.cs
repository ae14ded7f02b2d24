using System;
using System.Drawing;
using System.Windows.Forms;

namespace STATUS
{
    /// <summary>
    /// Help > About: the program's name, version and copyright.
    /// </summary>
    public class frmAbout : Form
    {
        public frmAbout()
        {
            Text = "About " + Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 130);
            var lblProduct = new Label { Text = Application.ProductName, Font = new Font("Tahoma", 12F, FontStyle.Bold), Location = new Point(12, 12), AutoSize = true };
            var lblVersion = new Label { Text = "Version " + Application.ProductVersion, Location = new Point(12, 44), AutoSize = true };
            var lblCompany = new Label { Text = Application.CompanyName, Location = new Point(12, 66), AutoSize = true };
            var cmdOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(272, 95) };
            Controls.AddRange(new Control[] { lblProduct, lblVersion, lblCompany, cmdOK });
            AcceptButton = CancelButton = cmdOK;
        }
    }
}
