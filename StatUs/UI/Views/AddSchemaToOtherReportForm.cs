using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
    /// <summary>
    /// Asks which file receives a report: entry 0 is a new file, entries from 1 are the open
    /// files in the given order (IndexOfForm).
    /// </summary>
    public class AddSchemaToOtherReportForm : Form
    {
        private readonly ListBox lbFiles = new ListBox();

        public AddSchemaToOtherReportForm(List<string> fileNames)
        {
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            pnButtons.Controls.Add(btCancel);
            pnButtons.Controls.Add(btOk);

            lbFiles.Dock = DockStyle.Fill;
            lbFiles.Items.Add("Новый файл");
            lbFiles.Items.AddRange(fileNames.ToArray());
            lbFiles.SelectedIndex = 0;
            lbFiles.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };

            Controls.Add(lbFiles);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new Size(360, 240);
            StartPosition = FormStartPosition.CenterParent;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Передать в файл";
        }

        /// <summary>
        /// 0 = new file; n = the n-th of the given files.
        /// </summary>
        public int IndexOfForm => lbFiles.SelectedIndex;
    }
}
