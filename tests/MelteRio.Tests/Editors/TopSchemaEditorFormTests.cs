using System.Reflection;
using System.Windows.Forms;
using MelteRio.Data;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.Editors
{
    [Collection("Catalogue")]
    public class TopSchemaEditorFormTests
    {
        /// <summary>
        /// The top profile editor: a longer span in its grid gives a larger span moment after the recalculation.
        /// </summary>
        [Fact]
        public void TopSpanEditIsCalculated()
        {
            var model = MelteRio.Tests.BL.ModelTests.CatalogueModel();
            // the editor's start tip is modal: turned off as the schema editor's tests do
            MelteRio.Settings.Settings<MelteRio.Settings.SettingsWarning>.Instance.NoStartSchemaEditor = true;
            var modelTop = model.GetModelTop(TopMode.Top, false);
            modelTop.TopData.Length = 4.0;
            modelTop.TopData.IsWeight = true;
            modelTop.TopData.StepWeight = 0.6;
            modelTop.Rebuild();
            modelTop.TopData.TopProfilesId.Add(modelTop.ProfilesView[0].Id);   // the catalogue's top profile П 40х20х1,8

            using (var form = new TopSchemaEditorForm(modelTop))
            {
                form.Show();
                Application.DoEvents();
                double before = form.TopSchema.Results[0].SpanResults[1].MomentVert;
                var grid = (DataGridView)form.GetType().GetField("dgvProfileResults", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var col = (DataGridViewColumn)form.GetType().GetField("colPrSpan", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.GetType().GetMethod("dgvProfile_CellValuePushed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { grid, new DataGridViewCellValueEventArgs(col.Index, 1) { Value = form.BeamDB.Spans[1] * 2 } });

                Assert.True(form.TopSchema.Results[0].SpanResults[1].MomentVert > before);
            }
        }
    }
}
