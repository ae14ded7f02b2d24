/*
 * Warns when any vertical profile console length is above the subsystem's limit, and quotes that
 * limit in the message.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Data.Conditions;
using MelteRio.Data;
using MelteRio.Settings;

namespace StatUs.UI.Services.Warning
{
    public class WarningBigVProfileConsole : WarningDashboard
    {
        public override string Name
        {
            get { return "Большие консоли"; }
        }

        protected override string SettingsWarningName
        {
            get { return "NoConsoleSize"; }
        }

        public override bool NeedShowOnDashboard(Source source)
        {
            var maxConsole = GetMaxConsole(source);
            // The lengths come from the item stored under V_PROFILE_CONSOLES, so callers must
            // supply it. An empty list gives no warning.
            var consoles = source.GetValue<List<double>>(V_PROFILE_CONSOLES);
            // Example: with a limit of 0.6, the lengths 0.4 and 0.7 trigger the warning because of
            // the 0.7.
            return consoles.Any(console => console > maxConsole);
        }

        private static double GetMaxConsole(Source source)
        {
            var db = source.GetValue<SubSystemDB>();
            var result = db.MaxVProfileConsole;
            return result;
        }

        public override bool Show(Source source)
        {
            Init(source);
            if (!NeedShowOnDashboard(source)) return true;
            double maxConsole = GetMaxConsole(source);
            Message = string.Format("Не рекомендуется в этом семействе использовать консоль вертикального профиля более {0} м.", maxConsole);
            Show();
            // Returns true whether or not the dialog appears.
            return true;
        }
    }
}
