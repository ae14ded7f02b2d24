/*
 * Gates features behind licensing: CheckLicense shows an error and returns false when the global
 * settings do not report a successful license. CheckProfessional runs that check first, then
 * refuses editions below 4.
 */
using MelteRio.Settings;

namespace StatUs.UI.Services
{
    public static class LicenseService
    {
        public static bool CheckLicense()
        {
            if (!Settings<SettingsGlobal>.Instance.IsSuccessLicense)
            {
                MelteRio.UI.MessageService.Error("Программа не активирована.\nПродолжение невозможно");
                return false;
            }
            return true;
        }

        public static bool CheckProfessional(Edition edition, string function)
        {
            if (!CheckLicense())
                return false;
	        // Casting to int compares editions by their underlying numeric values, so the
	        // declaration order of Edition decides which editions pass.
	        if ((int)edition < 4)
	        {
	            MelteRio.UI.MessageService.Error("Ваша подписка не поддерживает " + function + ".\nПродолжение невозможно.\nНеобходимо приобрести подписку Professional или Business");
	            return false;
	        }
	        return true;
        }
    }
}
