using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.UI;

namespace StatUs.UI.Views.Settings
{
    /// <summary>
    /// Names of a group of calculation settings: a short name (the menu) and a full name, which must differ from
    /// the full names of the other groups. OK is refused while a name is empty or taken.
    /// </summary>
    public class FrmSettingsCalculationEditor : Form
    {
        private readonly string[] otherNames;
        private readonly TextBox tbShortName = new TextBox { Width = 380 };
        private readonly TextBox tbFullName = new TextBox { Width = 380 };

        /// <param name="otherNames">Full names of the other groups.</param>
        /// <param name="isNew">A new group (saving as) rather than renaming one.</param>
        public FrmSettingsCalculationEditor(string[] otherNames, bool isNew, string shortName, string fullName)
        {
            this.otherNames = otherNames ?? new string[0];
            Text = isNew ? "Сохранить настройки как" : "Переименовать группу настроек";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(400, 150);

            tbShortName.Text = shortName ?? string.Empty;
            tbFullName.Text = fullName ?? string.Empty;
            var btOk = new Button { Text = "OK" };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btOk.Click += (s, e) =>
            {
                var error = Validate(ShortName, FullName);
                if (error != null)
                {
                    MessageService.Error(error);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            var pn = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(6) };
            pn.Controls.AddRange(new Control[] { new Label { Text = "Краткое название", AutoSize = true }, tbShortName, new Label { Text = "Полное название", AutoSize = true }, tbFullName });
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            pnButtons.Controls.AddRange(new Control[] { btCancel, btOk });
            Controls.Add(pn);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;
        }

        public string ShortName => tbShortName.Text.Trim();

        public string FullName => tbFullName.Text.Trim();

        /// <summary>The reason the names can't be taken, or null.</summary>
        public string Validate(string shortName, string fullName)
        {
            if (string.IsNullOrEmpty(shortName) || string.IsNullOrEmpty(fullName))
                return "Введите краткое и полное название группы настроек.";
            if (otherNames.Any(n => string.Equals(n, fullName, StringComparison.CurrentCultureIgnoreCase)))
                return "Группа настроек '" + fullName + "' уже есть.";
            return null;
        }
    }
}
