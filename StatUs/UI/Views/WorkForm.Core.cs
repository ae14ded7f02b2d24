using System;
using System.Runtime.InteropServices;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.UI.Services;
using StatUs.UI.Services;

namespace StatUs.UI.Views
{
    // Part of the missing core of WorkForm: the members that the other pieces use and that neither WorkForm nor its
    // newer version CtrlWork (joined into this class: WorkForm.Load/.Rebuild/.RebuildInputs/.RebuildBrackets.cs) declares.
    public sealed partial class WorkForm
    {
        /// <summary> Height of a one-line menu item and the row of the second user wind field on the common-data panel. </summary>
        private const int ONE_CELL_CHAR_COUNT = 22;

        /// <summary> True while a file is being loaded into the form (Build) or the form is being set up. </summary>
        private bool building;
        private ReportData reportData;
        private DgvService dgvService;

        public event EventHandler<Schema> AddingReportToOtherFile = (a, b) => { };

        private bool Bracket2Visible => model.Bracket2Visible;

        public CalcMode CalcMode => cData.CalcMode;

        /// <summary> After the system catalogue is reloaded: the model rereads its storage and the form is rebuilt. </summary>
        public void ReloadSystems() => Reload(() => Model.Reload(), Rebuild);

        /// <summary> Columns of the common-data panel a caption button takes: two when its text does not fit one cell. </summary>
        private int ColumnSpan(System.Windows.Forms.Control control) => control.Text.Length > ONE_CELL_CHAR_COUNT ? 2 : 1;

        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

        /// <summary> Stops (handle) or restarts (IntPtr.Zero) the drawing of the window; where user32 is missing nothing is locked. </summary>
        private void LockWindowUpdate(IntPtr hWndLock)
        {
            try
            {
                NativeLockWindowUpdate(hWndLock);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
