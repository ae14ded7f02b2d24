using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.BL.License;
using MelteRio.Data;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Controls.Grids;
using StatUs.UI.UndoRedo;
using Xunit;

namespace MelteRio.Tests.WorkForm
{
    /// <summary>
    /// The work window's lever list: the levers of the catalogue's lever line (SystemLeversDB.xml, LeversDB.xml),
    /// one picked for the minimal lever at the insulation's thickness.
    /// </summary>
    public class LeverTests
    {
        private static T Field<T>(StatUs.UI.Views.WorkForm form, string name) =>
            (T)typeof(StatUs.UI.Views.WorkForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void PickingALeverChangesTheBracketResults()
        {
            var warnings = Settings<SettingsWarning>.Instance;
            foreach (var p in typeof(SettingsWarning).GetProperties().Where(p => p.PropertyType == typeof(bool) && p.Name.StartsWith("No")))
            {
                p.SetValue(warnings, true);
            }
            // As the start: the lever tables are copied to the user's folder and the catalogue is loaded.
            new AppBuilder(Application.ProductName).Build();

            try
            {
            WorkFormTests.PastLicence(() =>
            {
            using (var form = new StatUs.UI.Views.WorkForm("Расчёт 3", FileCategory.New))
            {
                form.CreateControl();
                var cData = form.Model.CommonData;
                WorkFormTests.CatalogueItems(cData);
                cData.Height = 25;
                Field<CheckBox>(form, "chbIsMinLever").Checked = true;

                var cbLever = Field<ComboBox>(form, "cbLever");
                Assert.Equal(new[] { "Керамогранит на кляммерах", "Фиброцемент на заклёпках", "Кассеты" }, cbLever.Items.Cast<string>());
                var grid = Field<GridResults>(form, "gridResults1");
                cbLever.SelectedIndex = 1;
                var small = grid.Source.Max(s => s.Results[0].BracketResults[0].MomentXConsole);
                cbLever.SelectedIndex = 2;
                Assert.Equal(0.05, grid.Source.First().Lever);
                Assert.True(grid.Source.Max(s => s.Results[0].BracketResults[0].MomentXConsole) > small);

                Field<UndoRedoManager>(form, "undoManager").Undo();
                Assert.Equal("Фиброцемент на заклёпках", cData.SubSystemDB.LeverDB.Name);
                Assert.Equal(1, cbLever.SelectedIndex);
            }
            });
            }
            finally
            {
                // The window's commands changed the catalogue's subsystem: it is read again.
                Dal.Reload();
            }
        }
    }
}
