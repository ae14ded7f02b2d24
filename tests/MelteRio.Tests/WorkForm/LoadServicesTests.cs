/*
 * These tests check the service objects built by SeismicService, IceService and WindService, each
 * made from the current CommonData. A new Factory call is made after every change, so each
 * assertion reads the data as it stands at that point. Each user mode is invalid until all the
 * values it needs are typed. The seismic Description follows the chosen mode and the country.
 */
using MelteRio.Data;
using MelteRio.Data.Enums;
using StatUs.BL.LoadServices;
using Xunit;

namespace MelteRio.Tests.WorkForm
{
    /// <summary>
    /// The checks the input windows close on (seismic, ice, wind data complete) and the seismic code the work window
    /// names: by country, or the user's values.
    /// </summary>
    public class LoadServicesTests
    {
        [Fact]
        public void IncompleteLoadDataIsRefusedAndTheSeismicCodeFollowsTheCountry()
        {
            var cData = new CommonData { Country = Country.Russia };
            cData.SeismicData.Mode = SeismicMode.ByUser;
            // With the mode set by the user but no horizontal value yet, the data is refused.
            Assert.False(SeismicService.Factory(cData).IsValidate);
            cData.SeismicData.InputHorValue = 0.3;
            Assert.True(SeismicService.Factory(cData).IsValidate);
            Assert.Equal("по заданию пользователя", SeismicService.Factory(cData).Description);

            cData.SeismicData.Mode = SeismicMode.ByNormative;
            Assert.StartsWith("СП 14.13330.2018", SeismicService.Factory(cData).Description);
            // In Canada, the normative description no longer names a Russian СП code.
            cData.Country = Country.Canada;
            Assert.DoesNotContain("СП", SeismicService.Factory(cData).Description);

            cData.IceData.Mode = IceMode.ByUser;
            cData.IceData.InputIceCalc = 1.2;
            // The user's ice mode needs both the calculated and the normative value. With only
            // InputIceCalc set, the data stays invalid.
            Assert.False(IceService.Factory(cData).IsValidate);
            cData.IceData.InputIceNorm = 1.0;
            Assert.True(IceService.Factory(cData).IsValidate);

            cData.WindData.Mode = WindMode.ByUserWindCalcAndDeflect;
            cData.WindData.InputWindCalc = 0.5;
            Assert.False(WindService.Factory(cData).IsValidate);
            // In this mode the calculated wind alone is not enough, and CanPlus is also false.
            // Switching to BySNIP turns CanPlus on.
            Assert.False(WindService.Factory(cData).Reporter.CanPlus);
            cData.WindData.Mode = WindMode.BySNIP;
            Assert.True(WindService.Factory(cData).Reporter.CanPlus);
        }
    }
}
