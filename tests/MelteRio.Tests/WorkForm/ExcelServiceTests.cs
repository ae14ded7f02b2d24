using System.IO;
using System.Linq;
using Common.Data.Input;
using MelteRio.BL.Services;
using MelteRio.BL.Tools;
using MelteRio.Data;
using MelteRio.Data.Export;
using Xunit;

namespace MelteRio.Tests.WorkForm
{
    /// <summary> A catalogue table written to a spreadsheet and read back, as the table editors export and import it. </summary>
    [Collection("Catalogue")]
    public class ExcelServiceTests
    {
        [Fact]
        public void RivetTableComesBackFromItsSpreadsheet()
        {
            Dal.Init();
            var storage = Dal.DBStorage;
            var rivets = storage.RivetsDB.Take(3).Select(MapperService.Map<RivetExcel>).ToList();
            Assert.NotEmpty(rivets);
            var file = Path.Combine(Path.GetTempPath(), "workform-rivets.xlsx");

            ExcelService.Export<RivetExcel>(null, DBMode.System, typeof(RivetExcel), storage, rivets, file);
            var back = ExcelService.Import(null, DBMode.System, typeof(RivetExcel), storage, file, rivets).Cast<RivetExcel>().ToList();

            Assert.Equal(rivets.Select(r => r.Name), back.Select(r => r.Name));
            Assert.Equal(rivets.Select(r => r.ForceMaxShear), back.Select(r => r.ForceMaxShear));
            Assert.Equal(rivets.Select(r => r.SystemId), back.Select(r => r.SystemId));
        }

        /// <summary> The bracket table heads the areas of both sections "A, см²": each comes back into its own column. </summary>
        [Fact]
        public void BracketSectionAreasComeBackFromTheirSpreadsheet()
        {
            Dal.Init();
            var storage = Dal.DBStorage;
            var brackets = storage.BracketsDB.Select(MapperService.Map<BracketExcel>).ToList();
            brackets[0].A2 = 1.25;
            var file = Path.Combine(Path.GetTempPath(), "workform-brackets.xlsx");

            ExcelService.Export<BracketExcel>(null, DBMode.System, typeof(BracketExcel), storage, brackets, file);
            var back = ExcelService.Import(null, DBMode.System, typeof(BracketExcel), storage, file, brackets).Cast<BracketExcel>().ToList();

            Assert.Equal(brackets.Select(b => b.A1), back.Select(b => b.A1));
            Assert.Equal(1.25, back[0].A2);
        }
    }
}
