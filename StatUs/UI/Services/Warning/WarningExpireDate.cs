/*
 * Reminds the user, at most once per run, how many days remain on the license when that count lies
 * within the reminder window.
 */
using System;
using MelteRio.Services;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningExpireDate : Warning
    {
        /// <summary>
        /// Static, so every instance shares it. It turns false only after the reminder has been
        /// shown, so runs that skip the check leave it armed.
        /// </summary>
        private static bool isFirstExpireDate = true;

        private static SettingsWarning settings
        {
            get { return Settings<SettingsWarning>.Instance; }
        }

        protected override string SettingsWarningName
        {
            get { return "ExpireDateRemind"; }
        }

        public override bool Show(Common.Data.Conditions.Source source)
        {
            Init(source);
            if (!isFirstExpireDate) return true;
            if (settings.NoExpireDate) return true;
            // A program with no edition (a viewer) is exempt.
            if (Settings<SettingsGlobal>.Instance.Edition == Edition.None) return true;
            DateTime expireDate;
            if (!DateTime.TryParse(Settings<SettingsGlobal>.Instance.ExpireDate, out expireDate)) return true;
            double expireInDays = MathMethods.Round((expireDate - DateTime.Now).TotalDays);
            var remind = settings.ExpireDateRemind;
            // Example: with a reminder of 14 days, 10 days left shows the message, while 20 or -3
            // days left do not.
            if (expireInDays > remind || expireInDays < 0) return true;
            Message = string.Format("До окончания лицензии осталось дней: {0:N0}", expireInDays);
            Show();
            isFirstExpireDate = false;
            return true;
        }
    }
}
