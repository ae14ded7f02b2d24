/*
 * Builds a modal dialog with one check box per ViewModel item and writes the user's choices back
 * into those same objects. The constructor keeps each item in its box's Tag. Only the OK click
 * handler copies the Checked states into IsSelected, so Cancel or Esc leaves the items untouched.
 * Values returns the array that was passed in. ToDarkTheme recolours the form and both buttons
 * after construction.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// Dialog with one check box per value. On OK, Values holds the values with IsSelected as the boxes
    /// were left.
    /// </summary>
    public class FrmSelectValueCheckBoxs : Form
    {
        public class ViewModel
        {
            public string Name { get; set; }
            public bool IsSelected { get; set; }
        }

        private readonly CheckBox[] checkBoxes;
        private readonly Button btOk;
        private readonly Button btCancel;

        public FrmSelectValueCheckBoxs(ViewModel[] values)
        {
            Values = values;
            Text = Application.ProductName;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            MinimizeBox = MaximizeBox = false;
            // Height grows with the item count while the width is fixed at 280. For example, 4
            // values give 4 * 26 + 60 = 164 pixels. The values array must not be null.
            ClientSize = new Size(280, values.Length * 26 + 60);
            var pnValues = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            // The Tag holds the item itself, so the OK handler can write back without matching
            // indexes.
            checkBoxes = values.Select(v => new CheckBox { Text = v.Name, Checked = v.IsSelected, AutoSize = true, Tag = v }).ToArray();
            pnValues.Controls.AddRange(checkBoxes);
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            pnButtons.Controls.Add(btCancel);
            pnButtons.Controls.Add(btOk);
            Controls.Add(pnValues);
            Controls.Add(pnButtons);
            AcceptButton = btOk;
            CancelButton = btCancel;
            // Enter reaches this handler too, because AcceptButton clicks btOk.
            btOk.Click += (s, e) =>
            {
                foreach (var checkBox in checkBoxes)
                    ((ViewModel)checkBox.Tag).IsSelected = checkBox.Checked;
            };
        }

        public ViewModel[] Values { get; }

        /// <summary>The dark colours of the program's main windows.</summary>
        public void ToDarkTheme()
        {
            BackColor = Color.FromArgb(50, 50, 50);
            ForeColor = Color.Gainsboro;
            foreach (var button in new[] { btOk, btCancel })
            {
                button.FlatStyle = FlatStyle.Flat;
                button.BackColor = Color.FromArgb(75, 75, 75);
            }
        }
    }
}
