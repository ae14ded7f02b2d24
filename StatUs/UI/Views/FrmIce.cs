/*
 * Lets the user choose how ice load is handled and enter its inputs, working on the object
 * returned by BinarySerializer.DeepCopy(cData), which the caller reads back through CommonData or
 * IceData. Each change handler writes one IceData field and then calls Rebuild, which sets every
 * control from IceData again. The shared updating flag makes handlers ignore the change events
 * that Rebuild itself raises. On closing, IceService checks the data, and if it is invalid the
 * user can keep editing or leave with Cancel. Any exception is passed to Error.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelteRio.BL.Countries;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.BL.LoadServices;

namespace StatUs.UI.Views
{
    public partial class FrmIce : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because Rebuild writes to the designer controls; a
        /// failure anywhere here is reported and the form still opens.
        /// </summary>
        public FrmIce(CommonData cData)
        {
            try
            {
                InitializeComponent();

                CommonData = BinarySerializer.DeepCopy(cData);

                MelteRio.Controls.ControlMethods.AutoHeightButtons(pnSP20);
                MelteRio.Controls.ControlMethods.AutoHeightButtons(pnByUser);

                Rebuild();
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// In Win32, a window handle stops that window's drawing and IntPtr.Zero lets drawing
        /// resume.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);

        // Without user32 (Mono) the window just paints while it is rebuilt.
        private static bool LockWindowUpdate(IntPtr hWndLock)
        {
            // Only a missing DLL or entry point is caught and turned into false; every other
            // exception still propagates.
            try { return NativeLockWindowUpdate(hWndLock); }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return false; }
        }

        /// <summary>
        /// Read through CommonData on each access, so it always reflects the object the form holds.
        /// </summary>
        public IceData IceData => CommonData.IceData;

        public CommonData CommonData { get; }


        /// <summary>
        /// True while Rebuild sets controls. Handlers check it so that setting Checked,
        /// SelectedIndex or Value does not write back and rebuild again.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Sets the whole form from IceData in one pass, with window drawing locked, so the
        /// controls match the model after any single edit.
        /// </summary>
        private void Rebuild()
        {
            try
            {
                if (updating)
                    return;

                LockWindowUpdate(Handle);
                updating = true;

                var country = CountryModel.Factory(CommonData);

                // HasFlag is true only when all bits of the country value are set in the
                // normative's Countries, so for other countries the option is hidden.
                btIceSP20.Visible = ((Normative) new MelteRio.Data.SP14_13330_2018_2()).Countries.HasFlag(country.Country);
                // The chained assignment gives gbSP20.Visible and btIceSP20.Checked the same
                // value.
                btIceSP20.Checked = gbSP20.Visible = IceData.Mode == IceMode.ByNormative;

                btIceByUser.Checked = IceData.Mode == IceMode.ByUser;
                gbByUser.Visible = IceData.Mode == IceMode.ByUser;

                btIceOff.Checked = IceData.Mode == IceMode.Off;

                ControlMethods.SetChecked(gbMode);

                cbIceDistrict.SelectedIndex = (int) IceData.District;

                nudAreaCoef.Value = (decimal) IceData.AreaCoef;

                nudIceCalc.Value = (decimal) IceData.InputIceCalc;
                nudIceNorm.Value = (decimal) IceData.InputIceNorm;
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
            finally
            {
                // Runs after both success and failure, so drawing is always unlocked and the flag
                // is cleared.
                LockWindowUpdate(IntPtr.Zero);
                updating = false;
            }
        }

        /// <summary>
        /// Passes the owner's GetFile to the report when the owner is an IWorkForm, and null
        /// otherwise. If reporting itself throws, only that second exception is shown.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                if (Owner is IWorkForm form)
                    StatUs.UI.Services.BugService.Report(this, ex, form.GetFile);
                else
                    StatUs.UI.Services.BugService.Report(this, ex, (Action<string>) null);
            }
            catch (System.Exception ex2)
            {
                MessageService.Error(ex2.ToString());
            }
        }

        private void btIceSP20_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;

                // The mode is stored and Rebuild then sets all three radio buttons and both data
                // groups from it.
                IceData.Mode = IceMode.ByNormative;
                Rebuild();
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }

        private void btIceByUser_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;

                IceData.Mode = IceMode.ByUser;
                Rebuild();
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }

        private void btIceOff_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;

                IceData.Mode = IceMode.Off;
                Rebuild();
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }

        private void cbIceDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;

                var cb = sender as ComboBox;
                if (cb == null)
                    return;

                // The selected index maps straight back to the enum, the reverse of the mapping in
                // Rebuild; for example, III at index 2 gives (IceDistrict)2.
                IceData.District = (IceDistrict) cb.SelectedIndex;
                Rebuild();
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }

        private void nudAreaCoef_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;

                var nud = sender as FNumericUpDown;
                if (nud == null)
                    return;

                // The decimal control value is stored as double, the reverse of the conversion in
                // Rebuild.
                IceData.AreaCoef = (double) nud.Value;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btHelpAreaCoef_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed web address is handed to Process.Start to open outside the application.
                var url = "https://rutube.ru/video/7918e72e2c470a60c52684389f8ac790/?t=562&r=plwd";
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void nudIceCalc_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;

                var nud = sender as FNumericUpDown;
                if (nud == null)
                    return;

                IceData.InputIceCalc = (double) nud.Value;
                Rebuild();
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }

        private void nudIceNorm_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                    return;

                var nud = sender as FNumericUpDown;
                if (nud == null)
                    return;

                IceData.InputIceNorm = (double) nud.Value;
                Rebuild();
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Runs on every close, whether from Ok, Cancel or the title bar, and validates CommonData
        /// through IceService.
        /// </summary>
        private void FrmIce_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                var ice = IceService.Factory(CommonData);
                if (!ice.IsValidate)
                {
                    // DialogResult is set to Cancel so the caller does not take the data as
                    // accepted. Answering Yes then sets e.Cancel to keep the form open, and No
                    // lets it close with Cancel.
                    DialogResult = DialogResult.Cancel;

                    var body = "Не все поля заполнены.\n\n" +
                               "Заполните все поля и повторите попытку.\n\n" +
                               "Нажмите \"Да\" чтобы продолжить заполнять поля в текущем окне,\n" +
                               "Нажмите \"Нет\" чтобы выйти из текущего окна без сохранения данных.\n\n" +
                               "Продолжить заполнять поля?";

                    if (MessageService.Question(body, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Error(ex);
            }
        }
    }
}
