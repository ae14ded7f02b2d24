using MelteRio;
using MelteRio.Data;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Controls
{
    [System.Diagnostics.DebuggerDisplay("{file.FileText, nq} {file.SystemText, nq} {file.ChangeDate, nq}")]
    public partial class CtrlRecentFile : UserControl
    {
        readonly bool noAccess;

        readonly RecentFile file;

        /// <summary>
        /// Empty delegates let the events be raised without a null check when nobody subscribes.
        /// </summary>
        public event EventHandler EnterMouse = delegate { };

        public event EventHandler CloseClick = delegate { };
        public event EventHandler FixedClick = delegate { };

        public CtrlRecentFile(RecentFile file)
        {
            try
            {
                InitializeComponent();
                this.file = file;
                bool isExists = System.IO.File.Exists(file.FilePath);
                //
                btClose.Click += (s,e) => CloseClick(this, e);
                btFixed.Click += (s, e) => FixedClick(this, e);
                btFixed.Image = file.Fixed ? Resources.Fixed : Resources.NoFixed;
                tTip.SetToolTip(btFixed, file.Fixed ? "Открепить из этого списка" : "Закрепить в этом списке");
                //
                SystemDB sys = Dal.GetSystemByText(file.SystemText);
                var image = Dal.DBStorage.GetImage(sys, false);
                // If DBStorage has no image for the system, IncognitoStorage is tried. The picture
                // stays empty if both return null.
                if (image == null)
                    image = Dal.IncognitoStorage.GetImage(sys, false);
                pbSystem.Image = image;
                //
                lbFileText.Text = file.FileText;
                lbFilePath.Text = file.FilePath;
                if (!string.IsNullOrEmpty(file.NameObject))
                    lbNameObject.Text = "Объект: " + file.NameObject;
                else
                    lbNameObject.Visible = false;
                // "-" marks a file with no subfamily.
                if (file.SubSystemText != "-")
                    lbSubSystemText.Text = "Семейство: " + file.SubSystemText;
                else
                    lbSubSystemText.Visible = false;
                if (!string.IsNullOrEmpty(file.Facing))
                    lbFacing.Text = "Облицовка: " + file.Facing;
                else
                    lbFacing.Visible = false;
                lbReportCount.Text = string.Format("Количество отчетов: {0}", file.ReportCount);
                lbChangeDate.Text = string.Format("Изменён: {0}", file.ChangeDate);
                //
                if (!isExists)
                {
                    string toolTip = "Файл удален, переименован или перенесен в другое место";
                    foreach (Control item in pnMain.Controls)
                    {
                        var label = item as Label;
                        if (label != null)
                            label.ForeColor = Color.Gray;
                        tTip.SetToolTip(item, toolTip);
                    }
                    foreach (Control item in Controls)
                        if (!btClose.Equals(item))
                            tTip.SetToolTip(item, toolTip);
                    lbFileText.ForeColor = Color.Silver;
                    pbSystem.Image = pbSystem.Image?.ToNoEnabled();
                    tTip.SetToolTip(this, toolTip);
                    Controls.Remove(btFixed);
                }
                else if (Dal.IncognitoStorage.SystemsDB.Any(sys1 =>
                    string.Equals(sys1.Name, file.SystemText, StringComparison.CurrentCultureIgnoreCase)))
                {
                    string login = string.Empty;
                    if (Settings<SettingsGlobal>.Instance.Login.NoEmpty()) 
                        login = ", указав в качестве вашего логина '" + Settings<SettingsGlobal>.Instance.Login + "'";
                    string toolTip =
                        $"Расчёты с системой '{file.SystemText}' недоступны." +
                        $"\nОбратитесь к производителю системы для получения доступа{login}.";
                    noAccess = true;
                    foreach (Control item in pnMain.Controls)
                    {
                        var label = item as Label;
                        if (label != null)
                            label.ForeColor = Color.Gray;
                        tTip.SetToolTip(item, toolTip);
                    }
                    foreach (Control item in Controls)
                        if (!btClose.Equals(item))
                            tTip.SetToolTip(item, toolTip);
                    lbFileText.ForeColor = Color.FromArgb(255, 100, 100);
                    pbSystem.Image = pbSystem.Image?.ToNoEnabled();
                    tTip.SetToolTip(this, toolTip);
                    Controls.Remove(btFixed);
                }
                // Must run after noAccess is set, because the setter reads it to choose the
                // background color. It also applies the initial unfocused state.
                IsFocused = false;
            }
            catch (Exception ex)
            {
                // Errors are reported rather than thrown, so the card may be left partly filled.
                BugService.Report(FindForm(), ex, null);
            }
        }

        public bool IsFocused
        {
            set
            {
                if (value)
                {
                    btClose.Visible = btFixed.Visible = true;
                    BackColor = noAccess ? Color.FromArgb(85, 75, 75) : Color.FromArgb(75, 75, 75);
                }
                else
                {
                    btClose.Visible = false;
                    // A pinned file keeps its pin button visible when unfocused; an unpinned file
                    // shows it only on hover.
                    btFixed.Visible = file.Fixed;
                    BackColor = noAccess ? Color.FromArgb(70, 60, 60) : Color.FromArgb(60, 60, 60);
                }
            }
        }

        private void RecentFileView_MouseEnter(object sender, EventArgs e) => EnterMouse(this, e);

        /// <summary>
        /// Child labels forward their clicks, so the whole card acts as one click target.
        /// </summary>
        private void RecentFileView_Click(object sender, EventArgs e) => OnClick(e);

        /// <summary>
        /// A height of 0 leaves the height unbounded, so the auto-sized label wraps to the panel
        /// width instead of widening it.
        /// </summary>
        private void CtrlRecentFile_Resize(object sender, EventArgs e) =>
            lbNameObject.MinimumSize = lbNameObject.MaximumSize = new System.Drawing.Size(pnNameObject.Width, 0);
    }
}
