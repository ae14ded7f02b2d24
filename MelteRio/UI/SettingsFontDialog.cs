using System;
using System.Drawing;
using System.Windows.Forms;
using MelteRio.Settings;

namespace MelteRio.UI
{
    /// <summary>
    /// Dialog that edits a report font (size, colour, bold, underline) on a sample text in the report's
    /// font family. On OK, FontResult is the edited font.
    /// </summary>
    public class SettingsFontDialog : Form
    {
        private readonly SettingsFont font;
        private readonly Label lbSample;
        private readonly NumericUpDown nudSize;
        private readonly CheckBox cbBold;
        private readonly CheckBox cbUnderline;
        private readonly Button btColor;

        public SettingsFontDialog(string fontName, string sampleText, SettingsFont font, SettingsDesign settings)
        {
            this.font = font;
            Text = "Шрифт " + fontName;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(460, 190);

            var pnTools = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4) };
            nudSize = new NumericUpDown { Minimum = 1, Maximum = 72, Value = Math.Max(1, Math.Min(72, font.Size)), Width = 60 };
            cbBold = new CheckBox { Text = "Жирный", Checked = font.Bold, AutoSize = true };
            cbUnderline = new CheckBox { Text = "Подчёркнутый", Checked = font.Underline, AutoSize = true };
            btColor = new Button { Text = "Цвет", AutoSize = true };
            pnTools.Controls.AddRange(new Control[] { nudSize, cbBold, cbUnderline, btColor });
            lbSample = new Label { Text = sampleText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White };
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            pnButtons.Controls.Add(btCancel);
            pnButtons.Controls.Add(btOk);
            Controls.Add(lbSample);
            Controls.Add(pnButtons);
            Controls.Add(pnTools);
            AcceptButton = btOk;
            CancelButton = btCancel;

            nudSize.ValueChanged += (s, e) => { font.Size = (int)nudSize.Value; ShowSample(); };
            cbBold.CheckedChanged += (s, e) => { font.Bold = cbBold.Checked; ShowSample(); };
            cbUnderline.CheckedChanged += (s, e) => { font.Underline = cbUnderline.Checked; ShowSample(); };
            btColor.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = Color.FromArgb(font.Color) })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        font.Color = dialog.Color.ToArgb();
                        ShowSample();
                    }
            };
            ShowSample();
        }

        public SettingsFont FontResult => font;

        private void ShowSample()
        {
            var old = lbSample.Font;
            lbSample.Font = font.ToFont(Settings<SettingsReportData>.Instance);
            lbSample.ForeColor = Color.FromArgb(255, Color.FromArgb(font.Color));
            if (old != Font) old.Dispose();
        }
    }
}
