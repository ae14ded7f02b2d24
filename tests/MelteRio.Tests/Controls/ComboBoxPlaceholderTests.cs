using System.Windows.Forms;
using MelteRio.Controls;
using Xunit;

namespace MelteRio.Tests.Controls
{
    public class ComboBoxPlaceholderTests
    {
        /// <summary>
        /// The work window's "Система" box: entering it clears the placeholder, leaving it empty brings it back and stores
        /// nothing. Mono raises Enter before the box has the focus; the placeholder came back and was stored on leaving.
        /// </summary>
        [Fact]
        public void PlaceholderClearsOnEnteringAndComesBackOnLeavingEmpty()
        {
            using (var form = new Form())
            {
                var box = new ComboBoxPlaceholder { Placeholder = "Выберите название системы", Text = "Выберите название системы" };
                var other = new TextBox();
                int stored = 0;
                box.CalbetorTextChanged += (s, e) => stored++;
                form.Controls.Add(other);
                form.Controls.Add(box);
                form.Show();
                box.Focus();
                Application.DoEvents();
                Assert.Equal("", box.Text);
                other.Focus();
                Application.DoEvents();
                Assert.Equal("Выберите название системы", box.Text);
                Assert.Equal(0, stored);
            }
        }
    }
}
