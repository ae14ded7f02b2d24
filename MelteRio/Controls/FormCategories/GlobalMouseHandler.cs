using System;
using System.Windows.Forms;

namespace MelteRio.Controls.FormCategories
{
    /// <summary>
    /// Application message filter that reports every mouse move and wheel turn, whichever window gets it.
    /// It lets every message through.
    /// </summary>
    public class GlobalMouseHandler : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_MOUSEWHEEL = 0x020A;

        public event EventHandler MouseMoved;
        public event EventHandler MouseWheel;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE)
                MouseMoved?.Invoke(this, EventArgs.Empty);
            else if (m.Msg == WM_MOUSEWHEEL)
                MouseWheel?.Invoke(this, EventArgs.Empty);
            return false;
        }
    }
}
