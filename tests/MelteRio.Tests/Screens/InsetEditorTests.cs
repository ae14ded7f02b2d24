using System.Reflection;
using System.Windows.Forms;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Settings;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.Screens
{
    [Collection("Catalogue")]
    public class InsetEditorTests
    {
        /// <summary>
        /// The schema editor's inset window edits a copy of the editor's schema: a new distance of the insets above the
        /// brackets puts them by distance; Save hands the schema to the editor as one step it can undo.
        /// </summary>
        [Fact]
        public void InsetDistanceIsSavedToTheSchemaEditor()
        {
            var model = MelteRio.Tests.BL.ModelTests.CatalogueModel();
            Settings<SettingsGlobal>.Instance.Edition = Edition.Professional;
            Settings<SettingsWarning>.Instance.NoStartSchemaEditor = true;
            var schema = model.Results1[0];
            var before = schema.CommonData.SubSystemDB.DistInsetToBracket;

            using (var owner = new SchemaEditorForm(model, schema, InReport.Is))
            using (var frm = new FrmInsetEditor(owner, model))
            {
                frm.Show();
                Application.DoEvents();
                var nud = (FNumericUpDown)frm.Controls.Find("nudDistInsetToBracket", true)[0];
                nud.Value = (decimal)(before + 0.25);

                Assert.Equal(before, owner.Schema.CommonData.SubSystemDB.DistInsetToBracket, 6);
                Assert.Equal(InsetZAutoMode.AutoDistance, frm.Schema.CommonData.SubSystemDB.InsetZAutoMode);

                frm.GetType().GetMethod("btSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm, System.EventArgs.Empty });
                Assert.Equal(before + 0.25, owner.Schema.CommonData.SubSystemDB.DistInsetToBracket, 6);

                owner.UndoManager.Undo();
                Assert.Equal(before, owner.Schema.CommonData.SubSystemDB.DistInsetToBracket, 6);
            }
        }

        /// <summary>
        /// The inset window's row buttons (add, delete, clear) stand one under another at the right of the insets' grid,
        /// which takes the rest of the panel's width. Under Mono the auto-sized panel was measured with no width to keep to
        /// and set them side by side, which took the grid's room.
        /// </summary>
        [Fact]
        public void RowButtonsStandInAColumnBesideTheGrid()
        {
            var model = MelteRio.Tests.BL.ModelTests.CatalogueModel();
            Settings<SettingsGlobal>.Instance.Edition = Edition.Professional;
            Settings<SettingsWarning>.Instance.NoStartSchemaEditor = true;

            using (var owner = new SchemaEditorForm(model, model.Results1[0], InReport.Is))
            using (var frm = new FrmInsetEditor(owner, model))
            {
                frm.Show();
                Application.DoEvents();
                Control Find(string name) => frm.Controls.Find(name, true)[0];
                var (add, delete, grid) = (Find("btAdd"), Find("btDelete"), Find("dgvInsets"));
                string layout = $"{delete.Left == add.Left && delete.Top > add.Top} {grid.Width > Find("pnInput").ClientSize.Width - 2 * add.Width}";
                Assert.Equal("True True", layout);
            }
        }
    }
}
