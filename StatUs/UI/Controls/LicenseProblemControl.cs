/*
 * Shows the license problems stored in the global settings as a list of messages, some with an
 * action button. Rebuild reads the license status flags and the web connection state from
 * SettingsGlobal.Instance. It makes each label and button visible only when its problem is
 * present, so several can appear at once. It also stores the caller's callback, which the retry
 * button runs after a new ping. Every entry point catches its exceptions and sends them to the bug
 * service, so none escape the UI event.
 */
using MelteRio;
using MelteRio.BL.Web;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Controls
{
    public partial class LicenseProblemControl : UserControl
    {
        /// <summary>
        /// Callback from the last Rebuild call. When none was passed it is null, and retry then
        /// only pings.
        /// </summary>
        Action retry;

        public LicenseProblemControl()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public void Rebuild(Action retry = null)
        {
            try
            {
                var settings = SettingsGlobal.Instance;
                var status = settings.LicenseStatus;
                // The callback is replaced on every call, so only the most recent one runs on
                // retry.
                this.retry = retry;

                lbNoInternet.Visible =
                btNoInternet.Visible = !settings.IsWebConnect;

                lbLoginCompName.Visible = settings.Login.NoEmpty();
                lbLoginCompName.Text = $"Ваш логин: {settings.Login}\nИмя компьютера: {settings.ComputerName}";

                lbNoLicense.Visible =
                btNoLicense.Visible = status.HasFlag(LicenseStatus.NoLicense);
                // The text is reset before the optional suffix is added. Calling Rebuild twice
                // with DemoUsed set therefore shows the suffix once, not twice.
                lbNoLicense.Text = "Для этого компьютера не активирована лицензия в личном кабинете";
                if (settings.DemoUsed)
                {
                    lbNoLicense.Text += " (активация демо-версии бесплатно)";
                }

                lbNotFoundComputer.Visible =
                btNotFoundComputer.Visible = status.HasFlag(LicenseStatus.NotFoundComputer);

                lbLicenseExpired.Visible =
                btLicenseExpired.Visible = status.HasFlag(LicenseStatus.LicenseExpired);


                lbUsers.Visible =
                lbExceededUsersLimit1.Visible =
                lbExceededUsersLimit2.Visible =
                lbExceededUsersLimit3.Visible = status.HasFlag(LicenseStatus.ExceededUsersLimit);
                // Takes the first message of that category. When there is no match, the text
                // becomes null.
                lbUsers.Text = WebService.Messages.FirstOrDefault(m => m.Category == Category.UsersInVersion)?.Message;

                lbCriticalBug.Visible =
                lbCriticalBugText.Visible =
                btCriticalBug.Visible = status.HasFlag(LicenseStatus.CriticalBug);
                lbCriticalBugText.Text = WebService.Messages.FirstOrDefault(m => m.Category == Category.CriticalBug)?.Message;

                lbSessionFinalizedByAdmin.Visible = status.HasFlag(LicenseStatus.SessionFinalizedByAdmin);

                lbWebServiceError.Visible = settings.WebError.NoEmpty();
                lbWebServiceError.Text = $"Журнал подключения:\n{settings.WebError}";

                // Hidden once the session was ended by the admin, which matches that label's
                // request to restart the program.
                btRetry.Visible = !status.HasFlag(LicenseStatus.SessionFinalizedByAdmin);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// ParentForm is null until the control sits on a form, so errors thrown in the constructor
        /// are reported without an owner form.
        /// </summary>
        void Error(Exception ex) => Services.BugService.Report(ParentForm, ex, null);

        #region Events

        private void btNoInternet_Click(object sender, EventArgs e)
        {
            try
            {
                new StatUs.UI.Views.Settings.SettingsForm("Интернет").ShowDialog();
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
                // The activation and renewal buttons both open the same page, built from
                // WebService.ServerUrl plus "/Home".
                Process.Start(WebService.ServerUrl + "/Home");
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
                Process.Start(WebService.ServerUrl + "/Home");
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
                // The ping runs first and then the callback. If the ping throws, the callback is
                // skipped and the error is reported.
                WebService.Ping(false, false, false);
                retry?.Invoke();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion Events
    }
}
