using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public class TextBoxPlaceholder2 : TextBox
    {
        /// <summary>
        /// The native edit control draws the cue text itself, so unlike the other placeholder
        /// controls, Text stays empty.
        /// </summary>
        const int EM_SETCUEBANNER = 0x1501;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern Int32 SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        /// <summary>
        /// The banner is sent once a native handle exists, which includes every time the handle is
        /// recreated.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!string.IsNullOrWhiteSpace(_placeholderText))
            {
                SendMessage(Handle, EM_SETCUEBANNER, 0, _placeholderText);
            }
        }

        private string _placeholderText = "";

        public string PlaceholderText
        {
            get { return _placeholderText; }
            set
            {
                _placeholderText = value ?? "";
                // Before the handle exists the value is only stored, and OnHandleCreated applies
                // it. Blank values are never sent.
                if (IsHandleCreated && !string.IsNullOrWhiteSpace(_placeholderText))
                {
                    SendMessage(Handle, EM_SETCUEBANNER, 0, _placeholderText);
                }
            }
        }
    }
}
