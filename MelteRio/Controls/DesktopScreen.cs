/*
 * Reads the full desktop resolution once, in a static constructor, and exposes it as Width and
 * Height. It asks GDI for the device capabilities of the screen device context.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public static class DesktopScreen
    {
        /// <summary>
        /// Index values passed to GetDeviceCaps to select the horizontal and vertical desktop
        /// resolution.
        /// </summary>
        private const int DESKTOPHORZRES = 118;
        private const int DESKTOPVERTRES = 117;

        // Using P/Invoke to call the required functions
        [DllImport("user32.dll")]
        static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        static DesktopScreen()
        {
            try
            {
                // A zero window handle asks GetDC for the device context of the whole screen.
                IntPtr hdc = GetDC(IntPtr.Zero);
                Width = GetDeviceCaps(hdc, DESKTOPHORZRES);
                Height = GetDeviceCaps(hdc, DESKTOPVERTRES);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No user32/gdi32 (Mono on Linux): the screen size as Windows Forms reports it.
                Width = Screen.PrimaryScreen.Bounds.Width;
                Height = Screen.PrimaryScreen.Bounds.Height;
            }
        }

        public static int Width { get; }
        public static int Height { get; }
    }
}
