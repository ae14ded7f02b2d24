using System;
using System.Windows.Forms;
using MelteRio.Controls;
using MelteRio.UI;
using Xunit;

namespace MelteRio.Tests.Controls
{
    /// <summary>
    /// Boxes that show a placeholder while empty: entering one clears it, leaving it empty brings it back.
    /// Mono raises Enter before the box has the focus, and the placeholder cleared there came back at once.
    /// </summary>
    public class PlaceholderTests
    {
        /// <summary> The main window's "Поиск по справке" box. </summary>
        [Fact]
        public void SearchBoxClearsOnEnteringAndComesBackOnLeavingEmpty()
        {
            var box = new ToolStripTextBoxPlaceholder { PlaceholderText = "Поиск по справке", Text = "Поиск по справке" };
            var strip = new ToolStrip();
            strip.Items.Add(box);
            EnterAndLeave(strip, () => box.Focus(), () => box.Text, "Поиск по справке");
        }

        /// <summary> The work window's "Система" box: leaving it empty stores nothing (the placeholder was stored and printed). </summary>
        [Fact]
        public void SystemBoxClearsOnEnteringAndStoresNothingOnLeavingEmpty()
        {
            var box = new ComboBoxPlaceholder { Placeholder = "Выберите название системы", Text = "Выберите название системы" };
            int stored = 0;
            box.CalbetorTextChanged += (s, e) => stored++;
            EnterAndLeave(box, () => box.Focus(), () => box.Text, "Выберите название системы");
            Assert.Equal(0, stored);
        }

        private static void EnterAndLeave(Control host, Action focus, Func<string> text, string placeholder)
        {
            using (var form = new Form())
            {
                var other = new TextBox();
                form.Controls.Add(other);
                form.Controls.Add(host);
                form.Show();
                focus();
                Application.DoEvents();
                Assert.Equal("", text());
                other.Focus();
                Application.DoEvents();
                Assert.Equal(placeholder, text());
            }
        }
    }
}
