/*
 * Checks Country.ToModule: each country maps to the Modules flag of the same name, and a
 * combination of countries maps to the combined flags.
 */
using MelteRio.Data.Enums;
using MelteRio.Settings;
using Xunit;

namespace MelteRio.Tests
{
    public class CountryTests
    {
        [Fact]
        public void EachCountryMapsToItsModule()
        {
            Assert.Equal(Modules.Russia, Country.Russia.ToModule());
            Assert.Equal(Modules.Kazakhstan, Country.Kazakhstan.ToModule());
            Assert.Equal(Modules.Canada, Country.Canada.ToModule());
            Assert.Equal(Modules.Russia | Modules.Canada, (Country.Russia | Country.Canada).ToModule());
        }
    }
}
