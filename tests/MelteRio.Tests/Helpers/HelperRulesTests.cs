/*
 * Checks the shared helpers: what counts as empty text or an empty collection, how a free name is
 * made, when two doubles count as equal, how halves are rounded, and where an enum value's display
 * name comes from. Most helpers are called both as static methods and as extension methods, and
 * both forms must give the same answer.
 */
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data.Conditions;
using MelteRio.Services;
using Xunit;

namespace MelteRio.Tests.Helpers
{
    /// <summary>
    /// The rules of the shared helpers that the data model, the checks and the windows rest on.
    /// </summary>
    public class HelperRulesTests
    {
        [Fact]
        public void BlankTextAndEmptyCollectionsCountAsEmpty()
        {
            Assert.True(((string)null).IsEmpty());
            Assert.True("".IsEmpty());
            // Whitespace-only text counts as empty, not just null or "".
            Assert.True(" \t".IsEmpty());
            Assert.True("x".NoEmpty());
            Assert.True(((List<string>)null).IsEmpty());
            Assert.True(new string[0].IsEmpty());
            // A collection holding one blank string is not empty, because its elements are not
            // checked.
            Assert.True(new[] { "" }.NoEmpty());
        }

        [Fact]
        public void NewNameIsTheNameItselfOrTheFirstFreeNumberedOne()
        {
            var taken = new HashSet<string> { "Группа", "Группа(1)", "Группа(3)" };
            Assert.Equal("Новая", StringMethods.GetNewName("Новая", n => !taken.Contains(n)));
            // "Группа" and "Группа(1)" are taken, so the first free number is 2, even though 3 is
            // taken too.
            Assert.Equal("Группа(2)", "Группа".GetNewName(n => !taken.Contains(n)));
        }

        [Fact]
        public void NumbersAreEqualWithinTheToleranceOnly()
        {
            Assert.True(MathMethods.Is(0.1 + 0.2, 0.3));
            Assert.True(MathMethods.Is((double)(decimal)0.6, 0.6));
            // A difference of 1e-5 is outside the tolerance.
            Assert.False(MathMethods.Is(1.0, 1.00001));
            Assert.True(MathMethods.No(1.0, 1.00001));
            // With one argument, 1e-9 counts as zero.
            Assert.False(MathMethods.No(1e-9));
            Assert.True(0.3.Is(0.1 + 0.2));
        }

        [Fact]
        public void HalvesAreRoundedAwayFromZero()
        {
            Assert.Equal(3, MathMethods.Round(2.5));
            Assert.Equal(-3, MathMethods.Round(-2.5));
            Assert.Equal(14, MathMethods.Round(13.6));
            // Rounding 0.125 to two places gives 0.13; banker's rounding would give 0.12.
            Assert.Equal(0.13, MathMethods.Round(0.125, 2));
            Assert.Equal(0.13, 0.125.Round(2));
        }

        [Fact]
        public void DisplayNameComesFromTheDisplayAttributeOrTheValueName()
        {
            Assert.Equal("Начало расчёта кронштейна", ReportSpace.BracketStart.DisplayName());
            Assert.Equal("Начало расчёта кронштейна", EnumService.DisplayName(1, typeof(ReportSpace)));
            // Any has no display attribute, so its value name is returned.
            Assert.Equal("Any", EnumService.DisplayName(ReportSpace.Any));
            Assert.Null(EnumService.DisplayName(null, typeof(ReportSpace)));
            var names = System.Enum.GetValues(typeof(ReportSpace)).Cast<ReportSpace>().Select(s => s.DisplayName()).ToArray();
            // No two values share a display name.
            Assert.Equal(names.Length, names.Distinct().Count());
        }
    }
}
