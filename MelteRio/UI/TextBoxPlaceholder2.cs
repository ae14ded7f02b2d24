/*
 * A text box that shows its placeholder through the native Windows cue banner instead of putting
 * it in Text, with an optional "…" button docked inside its right edge. The cue is sent through
 * SendMessage whenever a handle exists, both when PlaceholderText is set and when the handle is
 * created. FTextChanged is raised on Return and when focus leaves with Text different from its
 * value on entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public class TextBoxPlaceholder : TextBox
    {
        /// <summary>
        /// Edit-control message that sets the grey cue text shown while the box is empty.
        /// </summary>
        const int EM_SETCUEBANNER = 0x1501;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern Int32 SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A newly created native handle has no cue, so it is sent here as well as from the
            // PlaceholderText setter, which sends only when a handle already exists.
            if (!string.IsNullOrWhiteSpace(_placeholderText))
            {
                SendMessage(Handle, EM_SETCUEBANNER, 0, _placeholderText);
            }
        }

        private Button innerButton;
        private string textOnEnter;

        /// <summary>Colour of a typed text; the placeholder shows in PlaceholderColor.</summary>
        public Color ForeColorOriginal { get; set; } = Color.Black;

        public Color PlaceholderColor { get; set; } = Color.DarkGray;

        /// <summary>Raised when the text was changed and focus leaves, and on every Return.</summary>
        public event EventHandler FTextChanged = delegate { };

        /// <summary>Raised by the small button at the right edge (HasButton).</summary>
        public event EventHandler InnerButtonClick = delegate { };

        [DefaultValue(false)]
        public bool HasButton
        {
            get { return innerButton != null; }
            set
            {
                // The guards make setting the same value twice do nothing.
                if (value && innerButton == null)
                {
                    // TabStop false keeps tabbing off the button, and its clicks are forwarded
                    // below with the text box, not the button, as sender.
                    innerButton = new Button { Text = "…", Dock = DockStyle.Right, Width = 20, Cursor = Cursors.Default, TabStop = false, FlatStyle = FlatStyle.Flat };
                    innerButton.FlatAppearance.BorderSize = 0;
                    innerButton.Click += (s, e) => InnerButtonClick(this, e);
                    Controls.Add(innerButton);
                }
                else if (!value && innerButton != null)
                {
                    innerButton.Dispose();
                    innerButton = null;
                }
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            textOnEnter = Text;
            // A placeholder put into Text (as the designer does) is cleared, so the native cue shows.
            if (Text == _placeholderText)
                Text = string.Empty;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Text != textOnEnter)
                FTextChanged(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Return)
                FTextChanged(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // This runs before base, so TextChanged handlers already see the new colour.
            ForeColor = string.IsNullOrEmpty(Text) || Text == _placeholderText ? PlaceholderColor : ForeColorOriginal;
            base.OnTextChanged(e);
        }

        private string _placeholderText = "";

        public string PlaceholderText
        {
            get { return _placeholderText; }
            set
            {
                // Null becomes "", so the comparisons in OnEnter and OnTextChanged always get a
                // string. Whitespace is stored but not sent as a cue.
                _placeholderText = value ?? "";
                if (IsHandleCreated && !string.IsNullOrWhiteSpace(_placeholderText))
                {
                    SendMessage(Handle, EM_SETCUEBANNER, 0, _placeholderText);
                }
            }
        }
    }
}
