/*
 * Tests how FNumericUpDown formats and parses its text. Create fixes the culture to en-US and sets
 * the limits 1 to 9999, a maximum number of decimals and a unit. The value is shown without
 * trailing zeros and followed by the unit. Typed text, with either a comma or a dot as separator,
 * is parsed, rounded to the decimal limit and kept within the limits, while text without a number
 * leaves the value as it was.
 */
using System.Globalization;
using System.Threading;
using MelteRio.Controls;
using Xunit;

namespace MelteRio.Tests.Controls
{
    public class FNumericUpDownTests
    {
        // Set up as the designer files do (e.g. FrmIce: Maximum 9999, three decimals, a unit).
        static FNumericUpDown Create(uint decimals, string unit)
        {
            // The culture fixes the dot as the separator the control displays.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            return new FNumericUpDown { Minimum = 1, Maximum = 9999, DecimalPlacesMax = decimals, MeasureUnit = unit };
        }

        [Fact]
        public void ShowsValueWithoutTrailingZerosAndWithUnit()
        {
            using (var nud = Create(3, "кН/м²"))
            {
                nud.Value = 2.5m;
                Assert.Equal("2.5 кН/м²", nud.Text);
                nud.Value = 7m;
                Assert.Equal("7 кН/м²", nud.Text);
            }
        }

        [Fact]
        public void TypedTextIsReadWithUnitEitherSeparatorAndRounded()
        {
            using (var nud = Create(2, "мм"))
            {
                int changes = 0;
                nud.ValueChanged += (s, e) => changes++;
                // With 2 decimals, "3,456 мм" is read with the comma as separator and the unit
                // dropped, rounded from 3.456 to 3.46, and raises ValueChanged once.
                nud.Text = "3,456 мм";
                Assert.Equal(3.46m, nud.Value);
                Assert.Equal("3.46 мм", nud.Text);
                Assert.Equal(1, changes);
                nud.Text = "4.1";
                Assert.Equal(4.1m, nud.Value);
            }
        }

        [Fact]
        public void TypedTextOutsideTheLimitsIsKeptInThemAndNoNumberIsIgnored()
        {
            using (var nud = Create(0, null))
            {
                nud.Value = 5;
                // 123456 is above 9999 and becomes 9999; later -3 is below 1 and becomes 1.
                nud.Text = "123456";
                Assert.Equal(9999m, nud.Value);
                nud.Text = "-3";
                Assert.Equal(1m, nud.Value);
                // "abc" holds no number: the value stays 1 and the text is shown again as "1".
                nud.Text = "abc";
                Assert.Equal(1m, nud.Value);
                Assert.Equal("1", nud.Text);
            }
        }
    }
}
