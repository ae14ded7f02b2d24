/*
 * Checks that each ping rewrites the shared global settings: with no server the connection flag is
 * off, an error text is set and the licence is unconfirmed; while a RefusingLicenseServer object
 * exists, the ping marks a connection with status NoLicense.
 */
using LicenseServer;
using MelteRio.BL.Web;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using Xunit;

namespace MelteRio.Tests.Start
{
    public class LicenceTests
    {
        [Fact]
        public void LicenceStateFollowsTheServersAnswer()
        {
            var settings = Settings<SettingsGlobal>.Instance;

            // No server on this machine: no connection, the licence can't be confirmed.
            WebService.Ping(false, false, false);
            Assert.False(settings.IsWebConnect);
            Assert.NotEmpty(settings.WebError);
            Assert.False(settings.IsSuccessLicense);

            // The server refuses: connected, not activated.
            using (new RefusingLicenseServer())
            {
                // The ping runs inside the using block, while the server object exists; the
                // settings are read after it is disposed, so the ping's result must outlast it.
                WebService.Ping(false, false, false);
            }

            Assert.True(settings.IsWebConnect);
            Assert.Equal(LicenseStatus.NoLicense, settings.LicenseStatus);
            Assert.False(settings.IsSuccessLicense);
        }
    }
}
