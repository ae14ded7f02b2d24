/*
 * A combo box that keeps a grey placeholder string in Text while it has no real input, and raises
 * CalbetorTextChanged on Return or when focus leaves with changed, non-blank text. OnEnter clears
 * the placeholder and records the entry text, OnLeave restores the placeholder or compares with
 * that record, and OnTextChanged recolours or refills text set while the box is unfocused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public class ComboBoxPlaceholder : ComboBox
    {
        private readonly Color placeholderColor = Color.DarkGray;
        private readonly Color userInputColor = Color.Black;

        [Category("Placeholder")]
        public string Placeholder { get; set; }

        public event EventHandler CalbetorTextChanged = delegate { };

        protected override void OnEnter(EventArgs e)
        {
            if (Text == Placeholder)
            {
                Text = string.Empty;
            }
            else
            {
                // Kept so that OnLeave raises CalbetorTextChanged only when the text differs from
                // what was there on entry.
                oldText = Text;
            }
            ForeColor = userInputColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Mono raises Enter before the box has the focus, so OnTextChanged put the placeholder back:
            // it is cleared again once the focus is there.
            if (Text == Placeholder)
            {
                OnEnter(e);
            }
            base.OnGotFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Return raises CalbetorTextChanged on every press, whether or not the text changed.
            if (e.KeyCode == Keys.Return)
            {
                CalbetorTextChanged(this, EventArgs.Empty);
            }
        }

        string oldText;
        protected override void OnLeave(EventArgs e)
        {
            // Unlike ToolStripTextBoxPlaceholder, clearing the box here raises no
            // CalbetorTextChanged.
            if (string.IsNullOrWhiteSpace(Text))
            {
                Text = Placeholder;
                ForeColor = placeholderColor;
            }
            else
            {
                ForeColor = userInputColor;
                if (Text != oldText)
                {
                    CalbetorTextChanged(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // While the box is focused, the user's typing is left alone, even when the box is
            // emptied; the placeholder comes back only in OnLeave.
            if (Focused)
            {
                return;
            }
            // This check comes before the blank check, so the nested TextChanged raised by setting
            // Text = Placeholder below stops here. Example: code empties an unfocused box, Text
            // becomes Placeholder, and the inner call only greys it.
            if (Text == Placeholder)
            {
                ForeColor = placeholderColor;
                return;
            }
            if (string.IsNullOrWhiteSpace(Text))
            {
                Text = Placeholder;
                ForeColor = placeholderColor;
                return;
            }
            ForeColor = userInputColor;
        }

    }
}
