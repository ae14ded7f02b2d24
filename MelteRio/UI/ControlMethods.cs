using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public static class ControlMethods
    {
        /// <summary>The back colour of a chosen mode button, as on the tool strips.</summary>
        private static readonly Color CheckedColor = Color.FromArgb(0, 153, 255);

        /// <summary>
        /// Gives every button, radio button and check box inside the container (at any depth) the height
        /// its text needs when wrapped to the button's width, and at least the height of its image.
        /// </summary>
        public static void AutoHeightButtons(this Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (control is ButtonBase button)
                {
                    int imageWidth = button.Image != null && button.TextImageRelation != TextImageRelation.Overlay ? button.Image.Width : 0;
                    int textWidth = Math.Max(1, button.Width - button.Padding.Horizontal - imageWidth - 24);
                    var text = TextRenderer.MeasureText(button.Text ?? "", button.Font, new Size(textWidth, int.MaxValue), TextFormatFlags.WordBreak);
                    int height = Math.Max(text.Height, button.Image?.Height ?? 0) + button.Padding.Vertical + 10;
                    button.AutoSize = false;
                    button.Height = height;
                }
                if (control.HasChildren)
                    AutoHeightButtons(control);
            }
        }

        /// <summary>
        /// Marks the chosen options of a group: the checked radio buttons and check boxes in it get the
        /// highlight back colour, the others the group's own.
        /// </summary>
        public static void SetChecked(Control group)
        {
            foreach (Control control in group.Controls)
            {
                bool? isChecked = (control as RadioButton)?.Checked ?? (control as CheckBox)?.Checked;
                if (isChecked == null) continue;
                control.BackColor = isChecked.Value ? CheckedColor : group.BackColor;
            }
        }
    }
}
