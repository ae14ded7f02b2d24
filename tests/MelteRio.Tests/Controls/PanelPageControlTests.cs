/*
 * Checks that PanelPageControl shows only the selected panel of PanelPages and keeps SelectedIndex
 * and SelectedPanel in step. Choosing by index or by panel hides the other page and makes the
 * chosen one a child of the control.
 */
using System.Windows.Forms;
using Xunit;

namespace MelteRio.Tests.Controls
{
    public class PanelPageControlTests
    {
        [Fact]
        public void OnlyTheSelectedPageIsShown()
        {
            // Set up as OptimizerUI.Designer does: pages, then the selected index and panel.
            var pnResult = new Panel { Dock = DockStyle.Fill };
            var pnProgress = new Panel { Dock = DockStyle.Fill };
            using (var form = new Form())
            {
                var ppcMain = new MelteRio.Controls.PanelPageControl.PanelPageControl { Dock = DockStyle.Fill };
                // Only pnProgress is added as a child here; pnResult is not added.
                ppcMain.Controls.Add(pnProgress);
                ppcMain.PanelPages = new[] { pnResult, pnProgress };
                ppcMain.SelectedIndex = 1;
                form.Controls.Add(ppcMain);
                form.Show();
                Assert.Same(pnProgress, ppcMain.SelectedPanel);
                Assert.True(pnProgress.Visible);
                Assert.False(pnResult.Visible);

                // Selecting pnResult, which was never added to Controls, sets the index to 0 and
                // parents the panel to the control.
                ppcMain.SelectedPanel = pnResult;
                Assert.Equal(0, ppcMain.SelectedIndex);
                Assert.True(pnResult.Visible);
                Assert.False(pnProgress.Visible);
                Assert.Same(ppcMain, pnResult.Parent);
            }
        }
    }
}
