/*
 * Wraps one set of calculation settings and compares it, through
 * SettingsCalculationList.AreEqualsSettings, with the saved global settings list and with a
 * document's current settings.
 */
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using MelteRio.Settings;
using StatUs.Data;

namespace StatUs.UI.Services
{
    public class SettingsCalculationViewModel
    {
        public SettingsCalculationViewModel(SettingsCalculationData settings)
        {
            Settings = settings;
        }

        public SettingsCalculationData Settings { get; }
        /// <summary>
        /// Also true when the global list is empty.
        /// </summary>
        public bool IsFromFile => !Settings<SettingsCalculationList>.Instance.List.Any(s => SettingsCalculationList.AreEqualsSettings(s, Settings));

        public bool IsCurrent(CommonData cData) => SettingsCalculationList.AreEqualsSettings(cData.SettingsCalculation, Settings);
    }
}
