using System.Windows.Forms;
using MelteRio.UI;
using Xunit;

namespace MelteRio.Tests.Controls
{
    public class ToolStripTextBoxPlaceholderTests
    {
        /// <summary>
        /// The main window's "Поиск по справке" box: entering it clears the placeholder, leaving it empty brings it back.
        /// Mono raises Enter before the box has the focus, and the placeholder cleared there came back at once.
        /// </summary>
        [Fact]
        public void PlaceholderClearsOnEnteringAndComesBackOnLeavingEmpty()
        {
            using (var form = new Form())
            {
                var box = new ToolStripTextBoxPlaceholder { PlaceholderText = "Поиск по справке", Text = "Поиск по справке" };
                var other = new TextBox();
                var strip = new ToolStrip();
                strip.Items.Add(box);
                form.Controls.Add(other);
                form.Controls.Add(strip);
                form.Show();
                box.Focus();
                Application.DoEvents();
                Assert.Equal("", box.Text);
                other.Focus();
                Application.DoEvents();
                Assert.Equal("Поиск по справке", box.Text);
            }
        }
    }
}
