using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MelteRio.UI
{
    /// <summary>
    /// Команды GetWindow
    /// </summary>
    public enum GetWindow_Cmd : uint
    {
        GW_HWNDFIRST = 0,
        GW_HWNDLAST = 1,
        GW_HWNDNEXT = 2,
        GW_HWNDPREV = 3,
        GW_OWNER = 4,
        GW_CHILD = 5,
        GW_ENABLEDPOPUP = 6
    }

    /// <summary>
    /// Вызовы user32 для рисования поверх системных окон. Где user32 нет (Mono вне Windows),
    /// вызов ничего не делает и возвращает нейтральное значение: false, 0, IntPtr.Zero, а
    /// прямоугольник остаётся как был, так что программа продолжает работу без этой дорисовки.
    /// </summary>
    public static class Win32
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        private const string User32 = "user32.dll";

        [DllImport(User32, EntryPoint = "GetClientRect")]
        private static extern bool NativeGetClientRect(IntPtr hWnd, out RECT rect);

        [DllImport(User32, EntryPoint = "GetWindowRect")]
        private static extern bool NativeGetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport(User32, EntryPoint = "ValidateRect")]
        private static extern bool NativeValidateRect(IntPtr hWnd, ref RECT rect);

        [DllImport(User32, EntryPoint = "InvalidateRect")]
        private static extern bool NativeInvalidateRect(IntPtr hWnd, ref RECT rect, bool erase);

        [DllImport(User32, EntryPoint = "IsWindowVisible")]
        private static extern bool NativeIsWindowVisible(IntPtr hWnd);

        [DllImport(User32, EntryPoint = "GetWindow")]
        private static extern IntPtr NativeGetWindow(IntPtr hWnd, uint cmd);

        [DllImport(User32, EntryPoint = "GetWindowDC")]
        private static extern IntPtr NativeGetWindowDC(IntPtr hWnd);

        [DllImport(User32, EntryPoint = "ReleaseDC")]
        private static extern int NativeReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport(User32, EntryPoint = "GetClassNameW", CharSet = CharSet.Unicode)]
        private static extern int NativeGetClassName(IntPtr hWnd, [Out] char[] className, int maxCount);

        /// <summary>
        /// Вызов user32; без user32 или без этой функции в нём — neutral
        /// </summary>
        private static T Call<T>(Func<T> call, T neutral)
        {
            try
            {
                return call();
            }
            catch (DllNotFoundException)
            {
                return neutral;
            }
            catch (EntryPointNotFoundException)
            {
                return neutral;
            }
        }

        private static Rectangle ToRectangle(RECT r) => Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom);

        private static RECT ToRect(Rectangle r) => new RECT { Left = r.Left, Top = r.Top, Right = r.Right, Bottom = r.Bottom };

        /// <summary>
        /// Клиентская область окна (левый верхний угол — 0, 0)
        /// </summary>
        public static bool GetClientRect(IntPtr hWnd, ref Rectangle rect)
        {
            var ok = Call(() => NativeGetClientRect(hWnd, out var r) ? (RECT?)r : null, null);
            if (ok.HasValue) rect = ToRectangle(ok.Value);
            return ok.HasValue;
        }

        /// <summary>
        /// Прямоугольник окна в координатах экрана
        /// </summary>
        public static bool GetWindowRect(IntPtr hWnd, ref Rectangle rect)
        {
            var ok = Call(() => NativeGetWindowRect(hWnd, out var r) ? (RECT?)r : null, null);
            if (ok.HasValue) rect = ToRectangle(ok.Value);
            return ok.HasValue;
        }

        public static bool ValidateRect(IntPtr hWnd, ref Rectangle rect)
        {
            var r = ToRect(rect);
            return Call(() => NativeValidateRect(hWnd, ref r), false);
        }

        public static bool InvalidateRect(IntPtr hWnd, ref Rectangle rect, bool erase)
        {
            var r = ToRect(rect);
            return Call(() => NativeInvalidateRect(hWnd, ref r, erase), false);
        }

        public static bool IsWindowVisible(IntPtr hWnd) => Call(() => NativeIsWindowVisible(hWnd), false);

        public static IntPtr GetWindow(IntPtr hWnd, GetWindow_Cmd cmd) => Call(() => NativeGetWindow(hWnd, (uint)cmd), IntPtr.Zero);

        public static IntPtr GetWindowDC(IntPtr hWnd) => Call(() => NativeGetWindowDC(hWnd), IntPtr.Zero);

        public static int ReleaseDC(IntPtr hWnd, IntPtr hDC) => Call(() => NativeReleaseDC(hWnd, hDC), 0);

        /// <summary>
        /// Имя класса окна в className (не более maxCount символов); возвращает его длину
        /// </summary>
        public static int GetClassName(IntPtr hWnd, char[] className, int maxCount) => Call(() => NativeGetClassName(hWnd, className, maxCount), 0);
    }
}
