/*
 * A tool-strip text box that keeps a grey placeholder in Text while it is empty, and raises
 * FTextChanged on Return or when focus leaves with changed text. OnEnter clears the placeholder
 * and records the entry text in _oldText. OnLeave restores the placeholder or compares with that
 * record, and OnTextChanged handles text set while the box is unfocused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public class ToolStripTextBoxPlaceholder : ToolStripTextBox
    {
        string _oldText;

        public Color TextInputColor { get; set; } = Color.Black;

        private readonly Color placeholderColor = Color.DarkGray;

        public event EventHandler FTextChanged = delegate { };

        public ToolStripTextBoxPlaceholder()
        {
            ForeColor = placeholderColor;
        }

        [Description("The text displayed when the text is empty")]
        [Category("Placeholder")]
        public string PlaceholderText { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            if (Text == PlaceholderText)
            {
                Text = string.Empty;
                // Reset to "", so leaving the box still empty raises no FTextChanged in OnLeave.
                _oldText = string.Empty;
            }
            else
            {
                _oldText = Text;
            }
            ForeColor = TextInputColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Mono raises Enter before the box has the focus, so OnTextChanged put the placeholder back:
            // it is cleared again once the focus is there.
            if (Text == PlaceholderText)
            {
                OnEnter(e);
            }
            base.OnGotFocus(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Text))
            {
                Text = PlaceholderText;
                ForeColor = placeholderColor;
                // Clearing real text counts as a change. Example: enter with "abc", empty it and
                // leave; the placeholder returns and FTextChanged is raised. Entering blank and
                // leaving blank raises nothing.
                if (!string.IsNullOrWhiteSpace(_oldText))
                {
                    FTextChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                ForeColor = TextInputColor;
                if (Text != _oldText)
                {
                    FTextChanged(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FTextChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // While focused, the user's typing is not replaced; an emptied box gets its
            // placeholder back only in OnLeave.
            if (Focused)
            {
                return;
            }
            // This comes before the blank check, so the nested TextChanged raised by Text =
            // PlaceholderText below ends here.
            if (Text == PlaceholderText)
            {
                ForeColor = placeholderColor;
                return;
            }
            if (string.IsNullOrWhiteSpace(Text))
            {
                Text = PlaceholderText;
                ForeColor = placeholderColor;
                return;
            }
            ForeColor = TextInputColor;
        }

    }
}
