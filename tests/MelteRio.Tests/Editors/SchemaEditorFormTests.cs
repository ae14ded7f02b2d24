using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Services;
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
        private static Model CatalogueModel(System.Action<Model> setUp = null)
        {
            var model = MelteRio.Tests.BL.ModelTests.CatalogueModel(setUp);
            // The editors are behind the subscription check (Standard and up); the test starts past it.
            Settings<SettingsGlobal>.Instance.Edition = Edition.Professional;
            Settings<SettingsWarning>.Instance.NoStartSchemaEditor = true;
            Settings<SettingsWarning>.Instance.NoBeamEdit = true;
            return model;
        }

        private static T Field<T>(SchemaEditorForm form, string name) =>
            (T)typeof(SchemaEditorForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static void Invoke(object form, string handler, object sender, object e) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e });

        /// <summary>
        /// A shortcut as the message loop hands it to the focused control (its ProcessCmdKey, which passes it up to the form)
        /// once it has read the modifiers; true when a control took it, and the key then goes no further.
        /// </summary>
        private static bool ProcessCmdKey(Control focused, Keys keyData)
        {
            var args = new object[] { Message.Create(focused.Handle, 0x100 /* WM_KEYDOWN */, (System.IntPtr)(keyData & Keys.KeyCode), System.IntPtr.Zero), keyData };
            return (bool)typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focused, args);
        }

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
                // The lever field shows the lever the work window set (LeverData.DistWallToFacing), which the calculation reads
                Assert.Equal(0.2m, ((NumericUpDown)Field<Control>(form, "commonDataPanel").Controls.Find("nudLever", true).Single()).Value);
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

        /// <summary>
        /// A rivet count typed into nз of the anchor grid is stored and calculated: the bracket's rivets share the same
        /// force, so Ns of that row falls to 2/3 with 3 rivets instead of the bracket's 2. With the cell in edit again (the
        /// grid edits on enter), Ctrl+Z undoes that step, shown in the cell, and Ctrl+Shift+Z redoes it: under Mono the
        /// cell's edit box kept the key from the form's KeyDown, and nothing was undone.
        /// </summary>
        [Fact]
        public void RivetCountTypedIntoNzChangesItsNsAndCtrlZInTheCellUndoesIt()
        {
            var model = CatalogueModel();
            using (var form = new SchemaEditorForm(model, model.Results1[0], InReport.Is))
            {
                form.Show();
                Application.DoEvents();
                double before = form.Schema.Results[0].BracketRivetResults[0].ForceShear;
                Assert.Equal(2, form.Schema.BracketRivetCount[0]);
                var col = Field<DataGridViewColumn>(form, "colRivetBracketsCount");
                var grid = Field<DataGridView>(form, "dgvAnkers");
                Invoke(form, "dgvAnkers_CellValuePushed", grid, new DataGridViewCellValueEventArgs(col.Index, 0) { Value = "3" });

                Assert.Equal(3, form.Schema.BracketRivetCount[0]);
                // The forces are rounded to 3 places (0.431 to 0.287)
                double after = form.Schema.Results[0].BracketRivetResults[0].ForceShear;
                Assert.Equal(before * 2 / 3, after, 2);

                grid.CurrentCell = grid[col.Index, 0];
                grid.BeginEdit(true);
                Assert.True(ProcessCmdKey(grid.EditingControl, Keys.Control | Keys.Z), "Ctrl+Z in the nз cell in edit was not taken by the editor");
                Assert.Equal((2, before, 0, "2"), (form.Schema.BracketRivetCount[0], form.Schema.Results[0].BracketRivetResults[0].ForceShear, form.UndoManager.UndoCount, grid.EditingControl.Text));
                grid.BeginEdit(true);
                Assert.True(ProcessCmdKey(grid.EditingControl, Keys.Control | Keys.Shift | Keys.Z));
                Assert.Equal((3, after), (form.Schema.BracketRivetCount[0], form.Schema.Results[0].BracketRivetResults[0].ForceShear));
            }
        }

        /// <summary>
        /// Text typed into a span cell and ended as Return ends it is refused with the editor's "Введите число", and the
        /// cell leaves edit mode on the schema's span. Under Mono the grid parsed the text as the cell's number first and
        /// its data error kept the cell in edit mode, with no message.
        /// </summary>
        [Fact]
        public void TextTypedIntoASpanCellAsksForANumber()
        {
            var model = CatalogueModel();
            string left = null, shown = null;
            var messages = MelteRio.Tests.Services.Dialogs.Run(() =>
            {
                using (var form = new SchemaEditorForm(model, model.Results1[0], InReport.Is))
                {
                    form.Show();
                    Application.DoEvents();
                    var grid = Field<DataGridView>(form, "dgvVProfile");
                    grid.CurrentCell = grid[Field<DataGridViewColumn>(form, "colVpSpan").Index, 1];
                    shown = $"False {grid.CurrentCell.FormattedValue}";
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "abc";
                    grid.EndEdit();
                    left = $"{grid.IsCurrentCellInEditMode} {grid.CurrentCell.FormattedValue}";
                }
            });
            Assert.Contains("Введите число", messages);
            Assert.Equal(shown, left);
        }

        /// <summary>
        /// The editor opened as the work window opens it from a result row (copies of the schema and of its common data, a
        /// model on the copy): Кнер, the responsibility coefficient and the lever typed in its common-data panel, and a facing
        /// row clicked in its grid (the tick moves), change the schema's common data and its results, undo restores them, and
        /// Save hands them back with the schema.
        /// </summary>
        [Fact]
        public void CommonDataTypedInThePanelIsCalculatedUndoneAndSaved()
        {
            var model = CatalogueModel(m =>
            {
                m.CommonData.IntermediateProfileMode = MelteRio.Data.Enums.IntermediateProfileMode.ForAllProfile;
                m.CommonData.ResponsibilityData.IsResponsibility = true;
            });
            var schema = BinarySerializer.DeepCopy(model.Results1[0]);
            var editorModel = new Model(model, BinarySerializer.DeepCopy(schema.CommonData));

            using (var form = new SchemaEditorForm(editorModel, schema, InReport.No))
            {
                form.Show();
                Application.DoEvents();
                var panel = Field<Control>(form, "commonDataPanel");
                NumericUpDown Nud(string name) => (NumericUpDown)panel.Controls.Find(name, true).Single();
                var facings = (DataGridView)panel.Controls.Find("dgvWeight", true).Single();
                BracketResult Bracket() => MelteRio.Tests.BL.ModelTests.Formulas(form.Schema).BracketResults[0];
                double hor = form.Schema.Results[0].ReactionResults[0].Hor, weight = Bracket().WeightForce, anker = Bracket().AnkerForceY;

                Nud("nudIntermediateProfile").Value = 1.1m;
                Assert.Equal(1.1, form.Schema.CommonData.IntermediateProfileCoef);
                Assert.Equal(1.1m, Nud("nudIntermediateProfile").Value);
                Assert.NotEqual(hor, form.Schema.Results[0].ReactionResults[0].Hor);
                Nud("nudResponsibility").Value = 1.2m;
                Assert.Equal(1.2, form.Schema.CommonData.ResponsibilityData.Coef);
                Assert.True(Bracket().WeightForce > weight);
                anker = Bracket().AnkerForceY;
                Nud("nudLever").Value = 0.3m;
                Assert.True(form.Schema.Lever > 0.2 && Bracket().AnkerForceY > anker);
                // A row clicked in the facing grid: its tick reads the schema's common data that the click changed
                double heavier = Bracket().WeightForce;
                Invoke(panel, "dgvWeight_CellContentClick", facings, new DataGridViewCellEventArgs(0, 1));
                Assert.True((bool)facings[0, 1].Value && !(bool)facings[0, 0].Value && Bracket().WeightForce < heavier);

                // Ctrl+Z with the cursor in a field undoes a step and goes no further: Mono's text box then undid the text just set
                Assert.True(ProcessCmdKey(Nud("nudIntermediateProfile").Controls.OfType<TextBox>().Single(), Keys.Control | Keys.Z));
                Assert.Equal(heavier, Bracket().WeightForce);
                form.UndoManager.Undo(3);
                Assert.True((bool)facings[0, 0].Value && !(bool)facings[0, 1].Value);
                Assert.Equal(1.25, form.Schema.CommonData.IntermediateProfileCoef);
                Assert.Equal(1.25m, Nud("nudIntermediateProfile").Value);
                Assert.Equal(hor, form.Schema.Results[0].ReactionResults[0].Hor);
                Assert.Equal(weight, Bracket().WeightForce);
                form.UndoManager.Redo(4);

                Invoke(form, "btSave_Click", form, System.EventArgs.Empty);
                Assert.Equal(EditorDialogResult.Save, form.EditorDialogResult);
                var cData = form.Schema.CommonData;
                Assert.Equal(new[] { 1.1, 1.2, 0.3 }, new[] { cData.IntermediateProfileCoef, cData.ResponsibilityData.Coef, cData.LeverData.DistWallToFacing });
                Assert.Equal(model.FacingsDB[1].Id, cData.FacingDB.Id);
            }
        }

        /// <summary>
        /// The editor opened on a copy of a result row (the work window's results, but the mini one, are calculated without
        /// the FEM diagrams) draws the diagrams at once: its picture holds the moments a recalculation of the schema gives.
        /// </summary>
        [Fact]
        public void ResultRowOpensWithItsDiagrams()
        {
            var model = CatalogueModel();
            var recalculated = BinarySerializer.DeepCopy(model.Results1[1]);
            new SchemaCalculator().Recalculate(recalculated, -1, true);
            using (var form = new SchemaEditorForm(model, BinarySerializer.DeepCopy(model.Results1[1]), InReport.No))
            {
                var graphs = (System.Collections.Generic.List<MelteRio.FEM.FemGraph>)typeof(StatUs.UI.Controls.SchemaEditor.SchemaEditorControl)
                    .GetField("graphs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Field<object>(form, "editorControl"));
                Assert.NotEmpty(recalculated.FemGraphs);
                Assert.Equal(recalculated.FemGraphs.Select(g => g.Moment1), graphs.Select(g => g.Moment1));
            }
        }

        /// <summary>
        /// The catalogue's vertical system: the editor lists its vertical profile (header, profile box, stress and
        /// deflection per span); they were shown only for systems with horizontal profiles.
        /// </summary>
        [Fact]
        public void VerticalSystemListsItsProfileStress()
        {
            var model = CatalogueModel();
            using (var form = new SchemaEditorForm(model, model.Results1[0], InReport.Is))
            {
                Assert.Equal("Вертикальный профиль", Field<Control>(form, "btVProfile").Text);
                Assert.True(Field<DataGridViewColumn>(form, "colVpStress").Visible && Field<DataGridViewColumn>(form, "colVpDeflect").Visible);
            }
        }

        /// <summary>
        /// At the editor's own size each result header opens its grid with every row shown (Mono's scroll bars hid the rows
        /// and toggled inside every paint: the window hung). One paint of each grid, no message loop: a fault fails, not hangs.
        /// </summary>
        [Fact]
        public void ResultHeadersOpenTheirRowsWithoutScrollBars()
        {
            var model = CatalogueModel();
            using (var form = new SchemaEditorForm(model, model.Results1[0], InReport.Is))
            {
                form.Show();
                form.Size = new System.Drawing.Size(1361, 636);
                Application.DoEvents();
                foreach (var header in new[] { "btVProfile", "btBrackets", "btAnkers" })
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Field<Control>(form, header), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                foreach (var grid in new[] { "dgvVProfile", "dgvBrackets", "dgvAnkers" }.Select(n => Field<DataGridView>(form, n)))
                {
                    grid.Refresh();
                    Assert.Equal(grid.Rows.GetRowCount(DataGridViewElementStates.Visible), grid.DisplayedRowCount(false));
                }
            }
        }

        /// <summary>
        /// The anchor grid's combo cells (bracket, wall, anchor, rivet) open on the value they show and, left unchanged,
        /// change nothing; the other wall picked in the first row changes its anchor and its check (against 1.5 kN), the second
        /// row's wall still opens on its own value, undo restores the first. Under Mono the grid's rebuild inserted its
        /// cells instead of replacing them (the wall column opened an empty box and leaving it reported an error), and a
        /// box with a list opened on the list's current item.
        /// </summary>
        [Fact]
        public void AnchorGridComboCellsOpenOnTheirValuesAndPickTheOtherWall()
        {
            var model = CatalogueModel();
            var messages = MelteRio.Tests.Services.Dialogs.Run(() =>
            {
                using (var form = new SchemaEditorForm(model, model.Results1[0], InReport.Is))
                {
                    form.Show();
                    Application.DoEvents();
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Field<Control>(form, "btAnkers"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    var grid = Field<DataGridView>(form, "dgvAnkers");
                    int Col(string name) => Field<DataGridViewColumn>(form, name).Index;
                    ComboBox Edit(string column, int row)
                    {
                        grid.CurrentCell = grid[Col(column), row];
                        return (ComboBox)grid.EditingControl;
                    }
                    void Leave() => grid.CurrentCell = grid[0, 1];

                    foreach (var column in new[] { "colBracketsInDgvAnker", "colAnkerWall", "colAnkerText", "colRivetBrackets" })
                    {
                        Assert.Equal(grid[Col(column), 0].Value, Edit(column, 0).SelectedItem);
                        Leave();
                    }
                    Assert.Equal(0, form.UndoManager.UndoCount);

                    Edit("colAnkerWall", 0).SelectedItem = "Кирпич полнотелый М100";
                    Leave();
                    Assert.Equal(1.5, form.Schema.Ankers[0].ForceMax);
                    Assert.EndsWith(" 1.5", grid[Col("colAnkerNa"), 0].FormattedValue.ToString());
                    Assert.Equal("Бетон B15", Edit("colAnkerWall", 1).SelectedItem);
                    Leave();
                    form.UndoManager.Undo();
                    Assert.Equal(new[] { "Бетон B15", "Бетон B15" }, form.Schema.Ankers.Select(a => a.WallText));
                }
            }, f =>
            {
                // An error report closes without its question once it counts as sent; Dialogs then notes its text.
                f.GetType().GetField("isSuccess", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(f, true);
                return false;
            });
            Assert.True(messages.Count == 0, string.Join("\n---\n", messages));
        }

        /// <summary>
        /// A schema calculated with ice and the FEM: the editor's winter view shows the winter result (the first
        /// bracket's weight force in the grid is the ice one) and the FEM view, once the FEM alone is chosen, the FEM
        /// result (the wind force of its reactions); no error report opens.
        /// </summary>
        [Fact]
        public void WinterAndFemViewsShowTheirResults()
        {
            var model = CatalogueModel(m => m.CommonData.NeedIce = true);
            var schema = model.Results1[0];
            var messages = MelteRio.Tests.Services.Dialogs.Run(() =>
            {
                using (var form = new SchemaEditorForm(model, schema, InReport.Is))
                {
                    form.Show();
                    Application.DoEvents();
                    var grid = Field<DataGridView>(form, "dgvBrackets");

                    Invoke(form, "btWinter_Click", form, System.EventArgs.Empty);
                    Application.DoEvents();
                    var winter = form.Schema.GetResults(IsNo<Wind>.Is, IsNo<Ice>.Is, IsNo<Seismic>.No, IsNo<Fem>.No);
                    Assert.True(winter.BracketResults[0].WeightForce > MelteRio.Tests.BL.ModelTests.Formulas(form.Schema).BracketResults[0].WeightForce);
                    Assert.Equal(form.Schema.Results.Where(r => r.IsIce == IsNo<Ice>.Is).Max(r => r.BracketResults[0].WeightForce), grid[4, 0].Value);

                    Invoke(form, "btFem_Click", form, System.EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Equal(IsNo<Fem>.Is, form.IsFem);
                    Assert.All(form.Schema.Results, r => Assert.Equal(IsNo<Fem>.Is, r.IsFem));
                    Assert.Equal(form.Schema.Results.Where(r => r.IsIce == IsNo<Ice>.Is).Max(r => r.BracketResults[0].WindForce), grid[5, 0].Value);
                    // After the rebuilds each cell still stands under its column (the load-bearing one is a check box), none
                    // was inserted (the optimal-bracket cell set anew at each rebuild was, under Mono)
                    Assert.IsType<DataGridViewCheckBoxCell>(grid[Field<DataGridViewColumn>(form, "colIsWeightBracket").Index, 0]);
                    Assert.Equal(grid.ColumnCount, grid.Rows[0].Cells.Count);
                    form.Refresh();
                }
            });
            Assert.True(messages.Count == 0, string.Join("\n---\n", messages));
        }
    }
}
