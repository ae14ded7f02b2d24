/*
 * Shows progress or a state on a window's taskbar button through the shell's ITaskbarList3 COM
 * interface. The Taskbar property creates and initialises the COM object on first use and keeps it
 * in a static field. When the platform check fails, the object stays null and every call does
 * nothing. Calls made without a handle use the first open form's handle; if there is no open form,
 * or its handle is not yet created, they get zero. A zero handle also makes the call do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// Progress shown on the window's taskbar button (Windows 7 and later, through ITaskbarList3). Where
    /// there is no such taskbar (older Windows, Mono on Linux) the calls do nothing. The calls without a
    /// window handle use the program's main (first open) form.
    /// </summary>
    public static class TaskbarProgress
    {
        public enum TaskbarStates
        {
            NoProgress = 0,
            Indeterminate = 0x1,
            Normal = 0x2,
            Error = 0x4,
            Paused = 0x8
        }

        /// <summary>
        /// The methods must stay in vtable order: ITaskbarList, then ITaskbarList2, then
        /// ITaskbarList3. The unused methods are declared only so that the later ones land in the
        /// right slots.
        /// </summary>
        [ComImport]
        [Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface ITaskbarList3
        {
            // ITaskbarList
            void HrInit();
            void AddTab(IntPtr hwnd);
            void DeleteTab(IntPtr hwnd);
            void ActivateTab(IntPtr hwnd);
            void SetActiveAlt(IntPtr hwnd);
            // ITaskbarList2
            void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fFullscreen);
            // ITaskbarList3
            void SetProgressValue(IntPtr hwnd, ulong ullCompleted, ulong ullTotal);
            void SetProgressState(IntPtr hwnd, TaskbarStates state);
        }

        [ComImport]
        [Guid("56fdf344-fd6d-11d0-958a-006097c9a090")]
        [ClassInterface(ClassInterfaceType.None)]
        private class TaskbarInstance
        {
        }

        private static ITaskbarList3 taskbar;

        /// <summary>
        /// Windows 7 is version 6.1. The Mono check excludes Mono even when it runs on Windows.
        /// </summary>
        private static bool IsSupported =>
            Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= new Version(6, 1)
            && Type.GetType("Mono.Runtime") == null;

        private static ITaskbarList3 Taskbar
        {
            get
            {
                if (taskbar == null && IsSupported)
                {
                    taskbar = (ITaskbarList3)new TaskbarInstance();
                    taskbar.HrInit();
                }
                return taskbar;
            }
        }

        /// <summary>
        /// This is read again on every call, so a form whose handle is created later is picked up.
        /// </summary>
        private static IntPtr MainHandle =>
            Application.OpenForms.Count > 0 && Application.OpenForms[0].IsHandleCreated ? Application.OpenForms[0].Handle : IntPtr.Zero;

        public static void SetState(IntPtr windowHandle, TaskbarStates taskbarState)
        {
            if (windowHandle != IntPtr.Zero)
                Taskbar?.SetProgressState(windowHandle, taskbarState);
        }

        public static void SetState(TaskbarStates taskbarState) => SetState(MainHandle, taskbarState);

        /// <summary>Shows value of max; values below zero count as zero.</summary>
        public static void SetValue(IntPtr windowHandle, double progressValue, double progressMax)
        {
            // A maximum of zero or less is skipped. The ulong casts truncate, so 2.7 of 10.5 shows
            // as 2 of 10.
            if (windowHandle != IntPtr.Zero && progressMax > 0)
                Taskbar?.SetProgressValue(windowHandle, (ulong)Math.Max(0, progressValue), (ulong)progressMax);
        }

        public static void SetValue(double progressValue, double progressMax) => SetValue(MainHandle, progressValue, progressMax);

        /// <summary>Takes the progress off the taskbar button.</summary>
        public static void Finish(IntPtr windowHandle) => SetState(windowHandle, TaskbarStates.NoProgress);

        public static void Finish() => Finish(MainHandle);
    }
}
