/*
 * Shows which licensing problems apply to this computer by toggling the visibility of label and
 * button rows laid out in the designer. It reads the global settings' LicenseStatus flags and the
 * web service messages. Rebuild must be called to refresh the rows and to store the callback that
 * the retry button runs after pinging the web service. Each handler catches its exceptions and
 * passes them to Error, which sends them to the bug reporting service instead of letting them
 * escape.
 */
using MelteRio;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using StatUs.UI.Services;
using StatUs.UI.Views.Settings;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Web;

namespace StatUs.UI.Controls
{
    public partial class CtrlLicenseProblem : UserControl
    {
        /// <summary>
        /// Callback stored by Rebuild. When it is null, the retry button only pings the web
        /// service.
        /// </summary>
        Action retry;

        public CtrlLicenseProblem()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                // A failure while building the designer layout is reported rather than thrown, so
                // the control may be left partly built.
                Error(e);
            }
        }

        /// <summary>
        /// Each problem row is tested on its own flag with HasFlag, so several can show at once.
        /// For example, a status with NoLicense and LicenseExpired shows both rows and both
        /// buttons.
        /// </summary>
        public void Rebuild(Action retry = null)
        {
            try
            {
                var set = SettingsGlobal.Instance;
                LicenseStatus status = set.LicenseStatus;
                this.retry = retry;

                lbNoInternet.Visible = btNoInternet.Visible = !set.IsWebConnect;
                lbNoLisenceFunctions.Visible = set.IsFree;
                // This replaces the designer text on every rebuild, so while IsFree is set the
                // label only shows the limit-exceeded message.
                lbNoLisenceFunctions.Text = @"Лимит по количеству бесплатных расчётов в день превышен";
                lbLoginCompName.Visible = set.Login.NoEmpty();
                lbLoginCompName.Text = $"Ваш логин: {set.Login}\nИмя компьютера: {set.ComputerName}";
                lbNoLicense.Visible = btNoLicense.Visible = status.HasFlag(LicenseStatus.NoLicense);
                // The text is reset before the optional demo suffix is appended, so repeated
                // Rebuild calls never stack the suffix.
                lbNoLicense.Text = @"Для этого компьютера не активирована лицензия в личном кабинете";
                if (set.DemoUsed)
                    lbNoLicense.Text += @" (активация демо-версии бесплатно)";
                lbNotFoundComputer.Visible = btNotFoundComputer.Visible = status.HasFlag(LicenseStatus.NotFoundComputer);
                lbLicenseExpired.Visible = btLicenseExpired.Visible = status.HasFlag(LicenseStatus.LicenseExpired);
                lbExceededUsersLimit1.Visible = lbExceededUsersLimit2.Visible =
                    lbUsers.Visible = lbExceededUsersLimit3.Visible = status.HasFlag(LicenseStatus.ExceededUsersLimit);
                // When no message has the Users category, the null-conditional yields null and the
                // label shows nothing.
                lbUsers.Text = WebService.Messages.FirstOrDefault(m => m.Category == Category.Users)?.Message;
                lbConfirmComputer.Visible = btConfirmComputer.Visible = status.HasFlag(LicenseStatus.ConfirmComputer);
                lbForbiddenComputer.Visible = btForbiddenComputer.Visible = status.HasFlag(LicenseStatus.ForbiddenComputer);
                lbCriticalBug.Visible = btCriticalBug.Visible = lbCriticalBugText.Visible = 
                    status.HasFlag(LicenseStatus.CriticalBug);
                lbCriticalBugText.Text = WebService.Messages.FirstOrDefault(m => m.Category == Category.CriticalError)?.Message;
                lbSessionFinalizedByAdmin.Visible = status.HasFlag(LicenseStatus.SessionFinalizedByAdministrator);
                lbWebServiceError.Visible = set.WebError.NoEmpty();
                // The text is set even when the label is hidden, so with an empty WebError it
                // still holds the heading.
                lbWebServiceError.Text = "Журнал подключения:\n" + set.WebError;
                // Retry is hidden when the administrator ended the session, which matches that
                // row's message that a restart is needed.
                btRetry.Visible = !status.HasFlag(LicenseStatus.SessionFinalizedByAdministrator);
            }
            catch (Exception e)
            {
                Error(e);
            }
        }
        void Error(Exception ex)
        {
            // Reports the exception to BugService, passing the form that contains this control.
            BugService.Report(ParentForm, ex);
        }

        private void btNoInternet_Click(object sender, EventArgs e)
        {
            try
            {
                new FrmSettings("Интернет").ShowDialog();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void BtNotFoundComputer_Click(object sender, EventArgs e)
        {
            try
            {
                WebService.RegisterComputer();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void BtNoLicense_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(WebService.UrlHttps + "/Home");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void BtLicenseExpired_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(WebService.UrlHttps + "/Home");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btConfirmComputer_Click(object sender, EventArgs e)
        {
            try
            {
                var id = SettingsGlobal.Instance.ComputerId;
                var code = SettingsGlobal.Instance.VerificationCode;
                // The stored computer id and verification code go into the confirmation URL's
                // query string, which is opened with Process.Start.
                Process.Start(WebService.UrlHttps + $"/Computers/Confirm?confirmId={id}&verificationCode={code}");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btForbiddenComputer_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(WebService.UrlHttps + "/Site/Index#contact");  
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void BtCriticalBug_Click(object sender, EventArgs e)
        {
            try
            {
                WebService.GoToHistoryVersions();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btRetry_Click(object sender, EventArgs e)
        {
            try
            {
                // If Ping throws, the catch skips the retry callback. Otherwise the callback runs
                // afterwards so the caller can re-check the status and call Rebuild again.
                WebService.Ping(false, true, false);
                retry?.Invoke();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
