using STATUS;
using Xunit;

namespace Status.Tests.Start
{
    public class StartTests
    {
        /// <summary>
        /// The start as Program.Main does it: the main window, a new workspace and the "Select Study Type" panel
        /// with its report, behind the licence check: no HASP key is attached, so the check fails and frmHASP is the dialog
        /// that would show.
        /// </summary>
        [Fact]
        public void MainWindowStartsBehindTheHaspCheck()
        {
            Assert.False(Controller.HASPOK());
            using (var dialog = new frmHASP())
                Assert.Contains(dialog.Controls.Find("label1", true), c => c.Text.StartsWith("Unable to locate HASP key."));

            Controller.MainForm = new frmMain();
            try
            {
                Controller.MainForm.Show();
                Controller.New();
                Controller.ShowNoProcessor();

                Assert.Equal("Select Study Type", Controller.MainForm.CurrentProcessorCaption);
                Assert.Equal(0, Model.DataInspection.Rows.Count);
                Assert.Contains("Not enough data.", Controller.MainForm.html.HTML);
            }
            finally
            {
                Controller.MainForm.Dispose();
            }
        }
    }
}
