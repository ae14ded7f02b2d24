/*
 * Hosts LicenseProblemControl on a shown form and checks which parts Rebuild makes visible after
 * WebService.Ping records the server's answer. With no server, only the missing-connection label
 * shows. With RefusingLicenseServer running during the ping, the no-licence label and the retry
 * button show, and the expired label does not.
 */
using System.Linq;
using System.Windows.Forms;
using LicenseServer;
using MelteRio.BL.Web;
using StatUs.UI.Controls;
using Xunit;

namespace MelteRio.Tests.Services
{
    public class LicenseProblemControlTests
    {
        /// <summary>
        /// Visible reads true only when the control and all its parents are shown, hence form.Show
        /// before any check.
        /// </summary>
        private static bool Shown(Control control, string name) => control.Controls.Find(name, true).Single().Visible;

        [Fact]
        public void RefusedLicenceIsShownWithItsReasonAndARetry()
        {
            using (var form = new Form())
            using (var control = new LicenseProblemControl())
            {
                form.Controls.Add(control);
                form.Show();

                // No server: only the missing connection is shown.
                WebService.Ping(false, false, false);
                // Rebuild reads the state left by the last Ping, so it follows each Ping.
                control.Rebuild();
                Assert.True(Shown(control, "lbNoInternet"));
                Assert.False(Shown(control, "lbNoLicense"));

                // The server refuses: connected, no licence for this computer.
                using (new RefusingLicenseServer())
                {
                    // The ping runs while the refusing server is up; the server is gone before
                    // Rebuild, which uses only the stored result.
                    WebService.Ping(false, false, false);
                }
                control.Rebuild();
                Assert.False(Shown(control, "lbNoInternet"));
                Assert.True(Shown(control, "lbNoLicense"));
                Assert.False(Shown(control, "lbLicenseExpired"));
                Assert.True(Shown(control, "btRetry"));
            }
        }
    }
}
