using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Data;
using MelteRio.Settings;
using MelteRio.Tests.Services;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.Editors
{
    [Collection("Catalogue")]
    public class TopSchemaEditorFormTests
    {
        /// <summary>
        /// The top profile model of the work window on the shipped catalogue: its top profile П 40х20х1,8, 1.0 m long, carries
        /// the facing Керамогранит 10 мм (24 kg/m², coefficient 1.2) and a user wind of 0.4 kN/m², both on a step of 0.6 m, no ice;
        /// the editor's start tip and span question are switched off, as a user who ticked "do not show again".
        /// </summary>
        private static ModelTop TopModel(TopMode mode = TopMode.Top)
        {
            Dal.Init();
            Settings<SettingsWarning>.Instance.NoStartSchemaEditor = true;
            Settings<SettingsWarning>.Instance.NoBeamEdit = true;
            var model = new Model();
            model.CommonData.FacingDB = Dal.DBStorage.FacingsDB.First(f => f.Weight == 24);
            model.CommonData.WindData.Mode = WindMode.ByUserWindCalc;
            model.CommonData.WindData.InputWindCalc = 0.4;
            model.CommonData.IceData.Mode = IceMode.Off;

            var modelTop = model.GetModelTop(mode, false);
            var topData = modelTop.TopData;
            topData.Length = 1.0;
            topData.IsWeight = topData.IsWind = true;
            topData.StepWeight = topData.StepWind = 0.6;
            modelTop.Rebuild();
            topData.TopProfilesId.Add(modelTop.ProfilesView[0].Id);
            return modelTop;
        }

        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static void Invoke(object form, string handler, object sender, object e) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e });

        /// <summary>
        /// The top profile editor: a longer span in its grid gives a larger span moment after the recalculation.
        /// </summary>
        [Fact]
        public void TopSpanEditIsCalculated()
        {
            using (var form = new TopSchemaEditorForm(TopModel()))
            {
                form.Show();
                Application.DoEvents();
                double before = form.TopSchema.Results[0].SpanResults[1].MomentVert;
                var grid = Field<DataGridView>(form, "dgvProfileResults");
                var col = Field<DataGridViewColumn>(form, "colPrSpan");
                Invoke(form, "dgvProfile_CellValuePushed", grid, new DataGridViewCellValueEventArgs(col.Index, 1) { Value = form.BeamDB.Spans[1] * 2 });

                Assert.True(form.TopSchema.Results[0].SpanResults[1].MomentVert > before);
            }
        }

        /// <summary>
        /// The top profile editor: text typed into a span cell and ended as Return ends it is refused with the editor's
        /// "Введите число", and the cell leaves edit mode on the schema's span. Under Mono the grid parsed the text as the
        /// cell's number first and its data error kept the cell in edit mode, with no message.
        /// </summary>
        [Fact]
        public void TextTypedIntoASpanAsksForANumber()
        {
            using (var form = new TopSchemaEditorForm(TopModel()))
            {
                string left = null;
                var messages = Dialogs.Run(() =>
                {
                    form.Show();
                    Application.DoEvents();
                    var grid = Field<DataGridView>(form, "dgvProfileResults");
                    grid.CurrentCell = grid[Field<DataGridViewColumn>(form, "colPrSpan").Index, 1];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "abc";
                    grid.EndEdit();
                    left = $"{grid.IsCurrentCellInEditMode} {grid.CurrentCell.FormattedValue}";
                });

                Assert.Contains("Введите число", messages);
                Assert.Equal($"False {form.BeamDB.Spans[1]}", left);
            }
        }

        /// <summary>
        /// The top profile editor: a span cell left with its value is no edit. Mono's grid pushes the value at every end of an
        /// edit, and the span pushed again added an undo step, so the redo of the span undone before it was lost.
        /// </summary>
        [Fact]
        public void SpanCellLeftUnchangedKeepsTheRedo()
        {
            using (var form = new TopSchemaEditorForm(TopModel()))
            {
                form.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "dgvProfileResults");
                var col = Field<DataGridViewColumn>(form, "colPrSpan");
                double span = form.BeamDB.Spans[1];
                Invoke(form, "dgvProfile_CellValuePushed", grid, new DataGridViewCellValueEventArgs(col.Index, 1) { Value = span * 2 });
                form.btUndo_Click(form, System.EventArgs.Empty);
                grid.CurrentCell = grid[col.Index, 1];
                grid.BeginEdit(true);
                grid.EndEdit();
                form.btRedo_Click(form, System.EventArgs.Empty);

                Assert.Equal(span * 2, form.BeamDB.Spans[1]);
            }
        }

        /// <summary>
        /// The editor calculates the profile with the first version's calculators and shows stresses, deflections and rivets.
        /// By hand (one span l = 1.0 m, ql²/8): q = 0.235·1.2·0.6 + 0.004·1.05 = 0.173 kN/m, w = 0.4·0.6 = 0.24 kN/m,
        /// M = 0.022 and 0.03 kN·m; σ = 0.022/0.42·1000 + 0.03/1.6·1000 = 71.1 MPa of R = 100;
        /// weight deflection 5/384·0.145·100⁴/(0.55·70000·10) = 0.49 cm of l/150 = 0.67 cm (73.1 %), wind 0.171 kN/m on
        /// J = 3.3: 0.1 cm (14.9 %); the rivet 4,0х8 (safety 1.25) on the reaction 2·0.5·l: shear 0.173·1.25 = 0.216 kN,
        /// tension 0.24·1.25 = 0.3 kN, bearing 0.173/4/1.8·10 = 0.2 MPa.
        /// </summary>
        [Fact]
        public void TopProfileShowsRivetsAndDeflections()
        {
            using (var form = new TopSchemaEditorForm(TopModel()))
            {
                form.Show();
                Application.DoEvents();
                var schema = form.TopSchema;

                Assert.Equal(71.1, schema.StressPercent);
                Assert.Equal(73.1, schema.DeflectWeightPercent);
                Assert.Equal(14.9, schema.DeflectWindPercent);
                var rivet = schema.Results.Single(r => r.IsFem == IsNo<Fem>.No).RivetResults[0];
                Assert.Equal(new[] { 0.216, 0.3, 0.2 }, new[] { rivet.ForceShear, rivet.ForceTensile, rivet.StressСrumple });

                var profiles = Field<DataGridView>(form, "dgvProfileResults");
                Assert.Equal(string.Format("{0} ≤ {1}", 0.49, 0.67), profiles.Rows[1].Cells[Field<DataGridViewColumn>(form, "colPrFz").Index].Value);
                var rivets = Field<DataGridView>(form, "dgvRivetResults");
                Assert.Equal(string.Format("{0} ≤ {1}", 0.216, 1.2), rivets.Rows[0].Cells[Field<DataGridViewColumn>(form, "colRivetShear").Index].Value);

                // Wind switched off, the window resized, wind on again: its columns (fy, the rivet's tension) come back inside
                // the grids' width
                Invoke(form, "chbTopWind_CheckedChanged", form, System.EventArgs.Empty);
                form.Width += 100;
                Application.DoEvents();
                Invoke(form, "chbTopWind_CheckedChanged", form, System.EventArgs.Empty);
                foreach (var grid in new[] { profiles, rivets })
                    Assert.True(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) <= grid.ClientSize.Width);
                // At each width the rivet row stays shown (Mono's fill columns come out a pixel or two wider at some widths, and
                // a scroll bar covered the row)
                for (int i = 0; i < 10; i++, form.Width++)
                {
                    rivets.Refresh();
                    Assert.Equal(rivets.RowCount, rivets.DisplayedRowCount(false));
                }
            }
        }

        /// <summary>
        /// Wind by the normative pressure (the work window's mode), typed in the editor's wind field: the profile is
        /// calculated by the wind calculator of that mode. By hand (step 0.6 m, yn = 1): 0.8 kN/m² gives wр = 0.8·1.4 = 1.12
        /// kN/m², 0.672 kN/m on the span (M = 0.672·1²/8 = 0.084 kN·m; the FEM view's load) and 0.48 kN/m for the deflection;
        /// 0.5 kN/m² gives less. Undo and redo bring back the field and the results.
        /// </summary>
        [Fact]
        public void WindByNormativePressureLoadsTheProfile()
        {
            var modelTop = TopModel();
            modelTop.CommonData.WindData.Mode = WindMode.ByUserWindDeflect;
            modelTop.CommonData.WindData.InputWindCalc = 0;
            using (var form = new TopSchemaEditorForm(modelTop))
            {
                form.Show();
                Application.DoEvents();
                var wind = Field<NumericUpDown>(form, "nudWindByUser");
                wind.Value = 0.5m;
                var before = form.TopSchema.Results[0].SpanResults[1];
                wind.Value = 0.8m;
                var span = form.TopSchema.Results[0].SpanResults[1];

                Assert.Equal(0.084, span.MomentHor);
                Assert.True(before.MomentHor > 0 && before.MomentHor < span.MomentHor);
                Assert.True(before.DeflectHor > 0 && before.DeflectHor < span.DeflectHor);
                new FemCalculator().Calculate(form.TopSchema);
                Assert.All(form.TopSchema.FemGraphs, g => Assert.Equal(0.672, g.DistLoad, 6));

                form.btUndo_Click(form, System.EventArgs.Empty);
                Assert.Equal(0.5m, wind.Value);
                Assert.Equal(before.MomentHor, form.TopSchema.Results[0].SpanResults[1].MomentHor);
                form.btRedo_Click(form, System.EventArgs.Empty);
                Assert.Equal(0.8m, wind.Value);
                Assert.Equal(0.084, form.TopSchema.Results[0].SpanResults[1].MomentHor);
            }
        }

        /// <summary>
        /// Wind by the code, the mode a new file starts in: the editor's wind toggle is offered and switches the wind on, and
        /// wind district IV gives a larger wind moment than district I.
        /// </summary>
        [Fact]
        public void WindByTheCodeGrowsWithTheDistrict()
        {
            var modelTop = TopModel();
            modelTop.CommonData.WindData.Mode = WindMode.BySNIP;
            modelTop.TopData.IsWind = false;
            using (var form = new TopSchemaEditorForm(modelTop))
            {
                form.Show();
                Application.DoEvents();
                var wind = Field<ToolStripButton>(form, "btIsWind");
                Assert.True(wind.Available);
                wind.PerformClick();
                var district = Field<ComboBox>(form, "cbWindDistrict");
                district.SelectedIndex = (int)WindDistrict.I;
                double before = form.TopSchema.Results[0].SpanResults[1].MomentHor;
                district.SelectedIndex = (int)WindDistrict.IV;

                Assert.True(before > 0 && form.TopSchema.Results[0].SpanResults[1].MomentHor > before);
            }
        }

        /// <summary>
        /// The under-window editor's calc type "МКЭ": the editor shows the FEM results, and the FEM diagram is that of the one span on its ends, with
        /// the formula's moment (wind 0.4·0.6 = 0.24 kN/m, M = 0.24·1²/8 = 0.03 kN·m) and a deflection.
        /// </summary>
        [Fact]
        public void FemResultsAndDiagramOfTheSpanOnItsEnds()
        {
            using (var form = new TopSchemaEditorForm(TopModel(TopMode.UnderWindow)))
            {
                form.Show();
                Application.DoEvents();
                Invoke(form, "btFem_Click", form, System.EventArgs.Empty);

                var span = form.TopSchema.Results.Single(r => r.IsFem == IsNo<Fem>.Is).SpanResults[1];
                Assert.Equal(0.03, span.MomentHor);
                var graphs = form.TopSchema.FemGraphs;
                Assert.Equal(span.MomentHor, graphs.Max(g => System.Math.Max(System.Math.Abs(g.Moment1), System.Math.Abs(g.Moment2))), 3);
                Assert.Contains(graphs, g => g.Deflect2 > 0);
            }
        }

        /// <summary>
        /// The file calculates by formulas and FEM: the top-profile editor's profile is calculated and listed by formulas only,
        /// as the editor says; the under-window profile also by FEM.
        /// </summary>
        [Fact]
        public void TopProfileByFormulasOnly()
        {
            foreach (var mode in new[] { TopMode.Top, TopMode.UnderWindow })
            {
                var modelTop = TopModel(mode);
                modelTop.CommonData.SettingsCalculation.NeedFormula = modelTop.CommonData.SettingsCalculation.NeedFem = true;
                using (var form = new TopSchemaEditorForm(modelTop))
                {
                    form.Show();
                    Application.DoEvents();

                    Assert.Equal(mode == TopMode.UnderWindow, form.TopSchema.NeedFem);
                    Assert.Equal(mode == TopMode.UnderWindow, form.TopSchema.Results.Any(r => r.IsFem == IsNo<Fem>.Is));
                }
            }
        }

        /// <summary>
        /// A wind step of 0 is not calculated: the editor shows its message for the wind load's height, and Save hands back
        /// no schema (the one calculated before belongs to other input).
        /// </summary>
        [Fact]
        public void ZeroStepIsRefusedAndNotSaved()
        {
            using (var form = new TopSchemaEditorForm(TopModel()))
            {
                form.Show();
                Application.DoEvents();
                Field<NumericUpDown>(form, "nudStepTopWind").Value = 0;

                Assert.True(Field<LinkLabel>(form, "lbTopWindError").Visible);
                Assert.False(Field<Control>(form, "btAddToReport").Enabled);
                Invoke(form, "btSave_Click", form, System.EventArgs.Empty);
                Assert.Equal(EditorDialogResult.None, form.EditorDialogResult);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        /// <summary>
        /// Wind and weight with "Показать значения": the diagrams' second pair is the weight's, its mid-span moment and
        /// deflection those of the table (Mz 0.022 kN·m, fz 0.49 cm), not the wind's (My 0.03, fy 0.1) again.
        /// </summary>
        [Fact]
        public void WindAndWeightValuesShowTheWeightsDiagrams()
        {
            using (var form = new TopSchemaEditorForm(TopModel()))
            {
                form.Show();
                Application.DoEvents();
                Invoke(form, "btIsShowValues_Click", form, System.EventArgs.Empty);

                var control = Field<object>(form, "schemaEditorControl");
                var axes = Field<object[]>(control, "axes");
                var diagrams = Field<System.Collections.IDictionary>(control, "diagrams");
                var span = form.TopSchema.Results[0].SpanResults[1];
                System.Func<int, double> mid = a => form.TopSchema.FemGraphs.Max(g => System.Math.Abs(((System.Func<MelteRio.FEM.FemGraph, double>[])diagrams[axes[a]])[1](g)));
                Assert.Equal(new[] { span.MomentVert, span.DeflectVert }, new[] { System.Math.Round(mid(3), 3), System.Math.Round(mid(4), 2) });
            }
        }
    }
}
