/*
 * These tests build an FTabControl in the same order ParentForm's designer uses: a home page, a
 * "+" page, then IsFileControl, then show it on a form. After that, the control keeps both pages,
 * the home page is selected, and SelectedForm is null because no work window has been opened.
 */
using System.Windows.Forms;
using MelteRio.Controls;
using Xunit;

namespace MelteRio.Tests.Start
{
    public class FTabControlTests
    {
        [Fact]
        public void DesignerPagesAreTheHomeAndNewPages()
        {
            // Set up as ParentForm's designer does: its home and "+" pages, then IsFileControl.
            using (var form = new Form())
            {
                var tabs = new FTabControl();
                var tpHome = new TabPage();
                var tpNewFile = new TabPage("    +");
                tabs.Controls.Add(tpHome);
                tabs.Controls.Add(tpNewFile);
                tabs.IsFileControl = true;
                form.Controls.Add(tabs);
                form.Show();

                Assert.Equal(2, tabs.TabCount);
                Assert.Same(tpHome, tabs.SelectedTab);
                Assert.Null(tabs.SelectedForm);
            }
        }
    }
}
