using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Settings;
using StatUs.UI.Views;
using Xunit;
using Model = MelteRio.BL.Model.Model;

namespace MelteRio.Tests.Editors
{
    [Collection("Catalogue")]
    public class SchemaEditorFormTests
    {
        /// <summary>
        /// The work window's model on the shipped catalogue, its schemas calculated (the set-up of BL/ModelTests).
        /// </summary>
        private static Model CatalogueModel()
        {
            var model = MelteRio.Tests.BL.ModelTests.CatalogueModel();
            // The editors are behind the subscription check (Standard and up); the test starts past it.
            Settings<SettingsGlobal>.Instance.Edition = Edition.Professional;
            Settings<SettingsWarning>.Instance.NoStartSchemaEditor = true;
            Settings<SettingsWarning>.Instance.NoBeamEdit = true;
            return model;
        }

        private static void Invoke(object form, string handler, object sender, object e) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e });

        /// <summary>
        /// The work window opens the editor on a schema, the user types a longer first span in the profile grid, the editor
        /// recalculates (bracket 0 takes more wind) and draws the schema; Save carries the edited schema back.
        /// </summary>
        [Fact]
        public void SpanEditIsCalculatedAndSaved()
        {
            var model = CatalogueModel();
            var schema = model.Results1[0];
            double before = schema.Results[0].ReactionResults[0].Hor;

            using (var form = new SchemaEditorForm(model, schema, InReport.Is))
            {
                form.Show();
                Application.DoEvents();
                var grid = (DataGridView)form.GetType().GetField("dgvVProfile", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var col = (DataGridViewColumn)form.GetType().GetField("colVpSpan", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Invoke(form, "dgvVProfile_CellValuePushed", grid, new DataGridViewCellValueEventArgs(col.Index, 1) { Value = schema.BeamDB.Spans[1] * 2 });

                Assert.True(form.Schema.Results[0].ReactionResults[0].Hor > before);
                Assert.NotNull(form.Schema.FemGraphs);
                Invoke(form, "btSave_Click", form, System.EventArgs.Empty);

                Assert.Equal(EditorDialogResult.Save, form.EditorDialogResult);
                Assert.Equal(schema.BeamDB.Spans[1] * 2, form.Schema.BeamDB.Spans[1], 3);
            }
        }
    }
}
