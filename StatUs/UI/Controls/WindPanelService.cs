/*
 * Reads cData.WindData on each Rebuild and sets the visibility, captions, units and values of the
 * wind panel controls from it. The constructor only keeps the controls the owner passes in, and no
 * other state is held. Because Rebuild also reads btWindMain.Opened, it has to run again whenever
 * the mode or that button's opened state changes.
 */
using System;
using System.Windows.Forms;
using MelteRio.Controls;
using MelteRio.Data;
using FButton = MelteRio.Controls.FButton.FButton;

namespace StatUs.UI.Controls
{
    /// <summary>
    /// Ветровая панель редактора облицовочного профиля: район и тип местности при расчёте по нормам (BySNIP),
    /// иначе одно поле ввода пользователя (давление, давление для прогиба или аэродинамический коэффициент)
    /// и его значение для положительного давления. Значения - те, что правят обработчики полей редактора.
    /// </summary>
    public class WindPanelService
    {
        /// <summary>
        /// The FButtons serve as the toggle button and as captions. Every Rebuild rewrites all of
        /// them.
        /// </summary>
        private readonly FButton btWindMain, lbWindMain, lbWindDistrict, lbWindLand, lbWindByUser, lbWindByUserPlus;
        private readonly ComboBoxTextAlign cbWindDistrict, cbWindLand;
        private readonly FNumericUpDown nudWindByUser, nudWindByUserPlus;
        private readonly LinkLabel lbWindByUserError, lbWindByUserPlusError;

        public WindPanelService(FButton btWindMain, FButton lbWindMain, FButton lbWindDistrict, ComboBoxTextAlign cbWindDistrict,
            FButton lbWindLand, ComboBoxTextAlign cbWindLand, FButton lbWindByUser, FNumericUpDown nudWindByUser,
            FButton lbWindByUserPlus, FNumericUpDown nudWindByUserPlus, LinkLabel lbWindByUserError, LinkLabel lbWindByUserPlusError)
        {
            this.btWindMain = btWindMain;
            this.lbWindMain = lbWindMain;
            this.lbWindDistrict = lbWindDistrict;
            this.cbWindDistrict = cbWindDistrict;
            this.lbWindLand = lbWindLand;
            this.cbWindLand = cbWindLand;
            this.lbWindByUser = lbWindByUser;
            this.nudWindByUser = nudWindByUser;
            this.lbWindByUserPlus = lbWindByUserPlus;
            this.nudWindByUserPlus = nudWindByUserPlus;
            this.lbWindByUserError = lbWindByUserError;
            this.lbWindByUserPlusError = lbWindByUserPlusError;
        }

        /// <summary>
        /// Everything is derived afresh from the data on each call, so repeating the call with the
        /// same data gives the same panel.
        /// </summary>
        public void Rebuild(CommonData cData)
        {
            var wData = cData.WindData;
            bool isNorm = wData.Mode == WindMode.BySNIP;
            btWindMain.Visible = lbWindMain.Visible = isNorm;
            // The district and land pickers need both the norm mode and an opened main button. For
            // example, BySNIP with the button closed shows only the button and the summary label.
            lbWindDistrict.Visible = cbWindDistrict.Visible = lbWindLand.Visible = cbWindLand.Visible = isNorm && btWindMain.Opened;
            // The summary label joins district and land with one space, and the trailing spaces
            // are part of its text.
            lbWindMain.Text = $"{wData.District} {wData.Land}    ";
            // Both combo texts are written in every mode, even while they are hidden.
            cbWindDistrict.Text = wData.District.ToString();
            cbWindLand.Text = wData.Land.ToString();

            // Only these three modes count as user input. Any other mode, BySNIP included, hides
            // the user fields.
            bool byUser = wData.Mode == WindMode.ByUserWindCalc || wData.Mode == WindMode.ByUserWindDeflect || wData.Mode == WindMode.ByUserCoefAero;
            lbWindByUser.Visible = nudWindByUser.Visible = lbWindByUserPlus.Visible = nudWindByUserPlus.Visible = byUser;
            // Errors are cleared only outside the user modes. Inside them, their visibility stays
            // as the field handlers left it.
            if (!byUser) lbWindByUserError.Visible = lbWindByUserPlusError.Visible = false;

            // The fields keep WindData's units: kN/m² for a pressure (the designer's "кг/м²" is the older unit), none for a coefficient.
            nudWindByUser.MeasureUnit = nudWindByUserPlus.MeasureUnit = wData.Mode == WindMode.ByUserCoefAero ? "" : "кН/м²";
            // There is no default branch, so other modes keep the previous captions and values,
            // which are hidden there anyway.
            switch (wData.Mode)
            {
                case WindMode.ByUserWindCalc:
                    lbWindByUser.Text = "Давление ветра, кН/м²";
                    lbWindByUserPlus.Text = "Давление ветра (положительное), кН/м²";
                    // Out-of-range data is clamped only on screen: with Maximum 10, an
                    // InputWindCalc of 12.5 shows as 10, and this code leaves wData unchanged.
                    SetValue(nudWindByUser, wData.InputWindCalc);
                    SetValue(nudWindByUserPlus, wData.InputWindCalc_Plus);
                    break;
                case WindMode.ByUserWindDeflect:
                    lbWindByUser.Text = "Давление ветра для прогиба, кН/м²";
                    lbWindByUserPlus.Text = "Давление ветра для прогиба (положительное), кН/м²";
                    SetValue(nudWindByUser, wData.InputWindNorm);
                    SetValue(nudWindByUserPlus, wData.InputWindNorm_Plus);
                    break;
                case WindMode.ByUserCoefAero:
                    lbWindByUser.Text = "Аэродинамический коэффициент";
                    lbWindByUserPlus.Text = "Аэродинамический коэффициент (положительный)";
                    SetValue(nudWindByUser, wData.InputCoefAero);
                    SetValue(nudWindByUserPlus, wData.InputCoefAero_Plus);
                    break;
            }
        }

        /// <summary> NumericUpDown.Value throws outside Minimum..Maximum: the value is brought into the range. </summary>
        private static void SetValue(NumericUpDown nud, double value) =>
            nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, (decimal)value));
    }
}
