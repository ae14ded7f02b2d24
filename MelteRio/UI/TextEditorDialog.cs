using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// Dialog that edits a text of several lines under a header line. On OK, NewText holds the edited
    /// text with "\n" between the lines.
    /// </summary>
    public class TextEditorDialog : Form
    {
        private readonly TextBox tbText;

        public TextEditorDialog(string text, string header)
        {
            Text = Application.ProductName;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 320);
            var lbHeader = new Label { Text = header, Dock = DockStyle.Top, AutoSize = false, Height = 40, Padding = new Padding(6, 6, 6, 0) };
            tbText = new TextBox
            {
                Multiline = true,
                AcceptsReturn = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n")
            };
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            pnButtons.Controls.Add(btCancel);
            pnButtons.Controls.Add(btOk);
            Controls.Add(tbText);
            Controls.Add(pnButtons);
            Controls.Add(lbHeader);
            CancelButton = btCancel;
        }

        public string NewText => tbText.Text.Replace("\r\n", "\n");
    }
}
