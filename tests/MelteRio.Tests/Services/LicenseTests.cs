using MelteRio.Data.Enums;
using MelteRio.Settings;
using StatUs.UI.Services;
using Xunit;

namespace MelteRio.Tests.Services
{
    public class LicenseTests
    {
        [Fact]
        public void PaidFunctionsNeedALicenceTheServerConfirmed()
        {
            var global = Settings<SettingsGlobal>.Instance;
            var (isWebConnect, status, webError) = (global.IsWebConnect, global.LicenseStatus, global.WebError);
            try
            {
                // Not confirmed by a server: a fresh settings file says Ok but was never connected.
                global.IsWebConnect = false;
                global.LicenseStatus = LicenseStatus.Ok;
                bool licensed = true, professional = true;
                var messages = Dialogs.Run(() =>
                {
                    licensed = LicenseService.CheckLicense();
                    professional = LicenseService.CheckProfessional(Edition.Business, "расчёт МКЭ");
                });
                Assert.False(licensed);
                Assert.False(professional);
                // Each refusal says why; the edition is not asked about before the activation.
                Assert.Equal(2, messages.Count);
                Assert.All(messages, m => Assert.Contains("Программа не активирована", m));

                // Past the gate (a test's own setting): the edition decides.
                global.IsWebConnect = true;
                global.WebError = null;
                messages = Dialogs.Run(() =>
                {
                    licensed = LicenseService.CheckProfessional(Edition.Professional, "расчёт МКЭ");
                    professional = LicenseService.CheckProfessional(Edition.Standard, "расчёт МКЭ");
                });
                Assert.True(licensed);
                Assert.False(professional);
                Assert.Contains("не поддерживает расчёт МКЭ", Assert.Single(messages));
            }
            finally
            {
                (global.IsWebConnect, global.LicenseStatus, global.WebError) = (isWebConnect, status, webError);
            }
        }
    }
}
