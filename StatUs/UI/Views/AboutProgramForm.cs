using MelteRio.BL.Web;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    /// <summary>
    /// Help > About: the program's name, version and site.
    /// </summary>
    public class AboutProgramForm : Form
    {
        public AboutProgramForm()
        {
            var version = typeof(AboutProgramForm).Assembly.GetName().Version;
            var lbInfo = new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("Segoe UI", 11f),
                TextAlign = ContentAlignment.MiddleCenter,
                Text = $"{Application.ProductName}\nВерсия {version.Major}.{version.Minor}.{version.Build}"
            };
            // Sized to its text: Mono's LinkLabel places the link's area at twice the TextAlign offset, so a wider label draws nothing
            var llSite = new LinkLabel { AutoSize = true, Text = WebService.UrlHttps };
            llSite.LinkClicked += (s, e) =>
            {
                // As the main window's links: a site that can't be opened goes to the error report
                try { Process.Start(WebService.UrlHttps); }
                catch (System.Exception ex) { StatUs.UI.Services.BugService.Report(this, ex); }
            };

            Controls.Add(llSite);
            Controls.Add(lbInfo);
            ClientSize = new Size(360, 180);
            llSite.Location = new Point((ClientSize.Width - llSite.Width) / 2, ClientSize.Height - (30 + llSite.Height) / 2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "О программе";
        }
    }
}
