using System;
using System.Windows.Forms;

namespace MelteRio.UI
{
    /// <summary>
    /// Subclasses a native window (FTabControl's scroll arrows): every message goes first to
    /// SubClassedWndProc; a non-zero return means the handler dealt with it and the window's own
    /// procedure is skipped.
    /// </summary>
    public class SubClass : NativeWindow
    {
        public delegate int SubClassWndProcEventHandler(ref Message m);

        public event SubClassWndProcEventHandler SubClassedWndProc;

        /// <param name="handle">The native window.</param>
        /// <param name="subClass">Whether to start subclassing at once.</param>
        public SubClass(IntPtr handle, bool subClass)
        {
            AssignHandle(handle);
            SubClassed = subClass;
        }

        /// <summary>Off: messages pass straight to the window's own procedure.</summary>
        public bool SubClassed { get; set; }

        protected override void WndProc(ref Message m)
        {
            if (SubClassed && SubClassedWndProc != null && SubClassedWndProc(ref m) != 0)
            {
                return;
            }

            base.WndProc(ref m);
        }
    }
}
