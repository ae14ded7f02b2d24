/*
 * Shows up to three building-dimension inputs (facade width, height used, building height) for a
 * deep copy of the first CommonData passed in. Factory asks the load service which dimensions need
 * changing, returns null when none do, sets the visibility flags and then calls Rebuild to show
 * those rows and load their values. On closing, IceService checks the copy; if the check fails,
 * the result becomes Cancel and the user may choose to keep editing. Exceptions are reported
 * through Error.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelteRio.UI;
using StatUs.BL.LoadServices;
using StatUs.UI.Services;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;

namespace StatUs.UI.Views
{
    public partial class FrmBuildingDimensions: Form
    {
        /// <summary>
        /// Guards Rebuild against re-entry; it is set once the window lock is taken and cleared in
        /// the finally block.
        /// </summary>
        private bool updating;

        public bool IsShowWidthFacade { get; set; } = true;
        public bool IsShowHeightUsed { get; set; } = true;
        public bool IsShowHeightBuilding { get; set; } = true;

        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

        // Without user32 (Mono) the window just paints while it is rebuilt.
        private static bool LockWindowUpdate(IntPtr hWndLock)
        {
            // Only a missing library or entry point is swallowed; returning false lets Rebuild
            // carry on without the paint lock.
            try { return NativeLockWindowUpdate(hWndLock); }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
        }

        /// <summary>
        /// All three checks see the whole array, but only cDatas[0] is copied into the form.
        /// </summary>
        public static FrmBuildingDimensions Factory(ILoadService loadService, params CommonData[] cDatas)
        {
            bool isShowWidthFacade = loadService.NeedChangeWidthFacade(cDatas);
            bool isShowHeightUsed = loadService.NeedChangeHeightUsed(cDatas);
            bool isShowHeightBuilding = loadService.NeedChangeHeightBuilding(cDatas);

            // Null means there is nothing to edit, so callers must check before showing the form.
            if(!isShowWidthFacade && ! isShowHeightUsed && !isShowHeightBuilding) return null;

            var frm = new FrmBuildingDimensions(cDatas[0])
                {
                    IsShowWidthFacade = isShowWidthFacade,
                    IsShowHeightUsed = isShowHeightUsed,
                    IsShowHeightBuilding = isShowHeightBuilding
                };

            // Rebuild runs after the initializer has set the flags, because each flag defaults to
            // true.
            frm.Rebuild();

            return frm;
        }

        public FrmBuildingDimensions(CommonData cData)
        {
            try
            {
                InitializeComponent();
                // The form keeps its own copy rather than the caller's object.
                CommonData = BinarySerializer.DeepCopy(cData);
                pnMain.AutoHeightButtons();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public CommonData CommonData { get; }

        public void Rebuild()
        {
            try
            {
                try
                {
                    if (updating) return;
                    // Locking on Handle stops painting while rows change; passing IntPtr.Zero in
                    // the finally block releases it.
                    LockWindowUpdate(Handle);
                    updating = true;

                    
                    lbWidthFacade.Visible = 
                        nudWidthFacade.Visible = 
                            IsShowWidthFacade;

                    lbHeightUsed.Visible = 
                        nudHeightUsed.Visible = 
                            IsShowHeightUsed;

                    lbHeightBuilding.Visible =
                        nudHeightBuilding.Visible = 
                            IsShowHeightBuilding;



                    nudWidthFacade.Value = (decimal)CommonData.WidthFacade;
                    nudHeightUsed.Value = (decimal)CommonData.Height;
                    nudHeightBuilding.Value = (decimal)CommonData.HeightBuilding;
                }
                catch (Exception ex)
                {
                    Error(ex);
                }
            }
            finally
            {
                LockWindowUpdate(IntPtr.Zero);
                updating = false;
            }
        }

        private void Error(Exception ex)
        {
            try
            {
                // When the owner implements IWorkForm, the report also gets its file.
                var wb = Owner as IWorkForm;

                if (wb != null)
                    BugService.Report(this, ex, wb.GetFile);
                else
                    BugService.Report(this, ex);
            }
            catch (Exception error)
            {
                // If reporting itself fails, the error text is shown in a message box instead.
                MessageService.Error(error.ToString());
            }
        }

        private void FrmBuildingDimensions_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                var iceService = IceService.Factory(CommonData);
                // The check runs on every close, whether the user pressed Ok or Cancel.
                if (!iceService.IsValidate)
                {
                    // Cancel is set before asking, so answering No closes with a Cancel result,
                    // while Yes keeps the form open through e.Cancel.
                    DialogResult = DialogResult.Cancel;
                    const string s = "Не все поля заполнены.\n\nЗаполните все поля и повторите попытку.\n\nНажмите \"Да\" чтобы продолжить заполнять поля в текущем окне,\nНажмите \"Нет\" чтобы выйти из текущего окна без сохранения данных.\n\nПродолжить заполнять поля?";
                    if (MessageService.Question(s, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
