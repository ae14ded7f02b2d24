/*
 * Shows every scheme of a report before and after recalculation, side by side, and lets the user
 * change inputs for selected schemes. Init deep-copies the model's schemes into an old list and a
 * recalculated new list; gridOld, gridNew and gridCompare display the old list, the new list, and
 * the new list against the old. Settings groups and database updates are run through undoManager,
 * and toolbar and cell edits hand undoManager to ChangeInputDataService; undoManager's Changed
 * event calls Rebuild, which recalculates and reloads. Row selection is mirrored across the grids,
 * and gridNew's selected rows decide which schemes an action affects. Init must run before any
 * action, because Model and both lists stay null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Reports;
using StatUs.UI.Views.Reports;

namespace StatUs.UI.Views
{
    public partial class FrmReportsRecalculate : System.Windows.Forms.Form, IFormReportsRecalculate, IHasModel
    {
        /// <summary>
        /// The before side: a deep copy of Model.Reports made in Init and assigned only there. It
        /// feeds gridOld and serves as the comparison baseline for gridCompare.
        /// </summary>
        private List<Schema> oldReports;
        private readonly UndoRedoManager undoManager = new UndoRedoManager();
        /// <summary>
        /// Set while grids are being reloaded or selection is being mirrored, so
        /// grid_SelectionChanged ignores the selection events this form causes itself.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Starts true. Init sets it to false for exactly one Rebuild, and Rebuild's finally block
        /// sets it back.
        /// </summary>
        private bool needRecalculate = true;

        public FrmReportsRecalculate()
        {
            try
            {
                InitializeComponent();

                // Every command run through undoManager, and every undo or redo, rebuilds the
                // grids. That makes the rebuild the single point where schemes are
                // recalculated.
                undoManager.Changed += (s, e) => Rebuild();
                // Each header button collapses or expands the grid below it together with that
                // grid's splitter. gridCompare has no splitter of its own.
                btOld.OpeningControls = () => new System.Windows.Forms.Control[] { gridOld, splitterOldNew };
                btNew.OpeningControls = () => new System.Windows.Forms.Control[] { gridNew, splitterNewCompare };
                btCompare.OpeningControls = () => new System.Windows.Forms.Control[] { gridCompare };

                // Splits the screen's working area into three bands, then subtracts one header and
                // one splitter. Example: a working height of 1040 and a 43-pixel button bar give
                // (1040 - 43 - 50) / 3 = 315 with integer division, and 315 - 26 - 4 = 285. Only
                // the top two grids are sized this way, because gridCompare is docked to fill the
                // remaining space.
                var gridHeight = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - pnOkCancel.Height - 50) / 3 - btOld.Height - splitterOldNew.Height;
                gridOld.Height = gridNew.Height = gridHeight;

                // All three grids share one handler, so selecting rows in any of them selects the
                // same rows in the others.
                gridOld.Selection.SelectionChange += grid_SelectionChanged;
                gridNew.Selection.SelectionChange += grid_SelectionChanged;
                gridCompare.Selection.SelectionChange += grid_SelectionChanged;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public Model Model { get; set; }
        /// <summary>
        /// Public with a setter. The form passes itself to RecalculateNewReportsCmd and
        /// ChangeInputDataService.
        /// </summary>
        public List<Schema> NewReports { get; set; }

        public Edition Edition { get; private set; }

        public void Init(IWorkForm workForm)
        {
            try
            {
                // Throws if workForm does not implement IHasModel. Error catches it and reports
                // it, and the form stays empty.
                Model = ((IHasModel)workForm).Model;
                Edition = Settings<SettingsGlobal>.Instance.Edition;
                // Deep copies keep the model's own schemes untouched while the user experiments.
                // Nothing in this form writes back to Model.Reports.
                oldReports = BinarySerializer.DeepCopy(Model.Reports);
                NewReports = new List<Schema>();
                foreach (var oldReport in oldReports)
                {
                    // Each new scheme is copied from its old scheme in list order, so index i
                    // refers to the same scheme in oldReports and NewReports. Selection mirroring
                    // and GetSelectedRows rely on this.
                    var newReport = BinarySerializer.DeepCopy(oldReport);
                    SchemaCalculator.Recalculate(Model, newReport, -1, true);
                    NewReports.Add(newReport);
                }
                // The settings menu is built before the first Rebuild. needRecalculate is cleared
                // immediately before that Rebuild, because the loop above has already recalculated
                // every scheme.
                InitCalcSettings();
                needRecalculate = false;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Runs after every undo, redo or execute through undoManager.Changed. All new schemes are
        /// recalculated before the grids reload, so commands only need to change the inputs. The
        /// finally block sets needRecalculate back to true. That way only Init, which has already
        /// recalculated every scheme, skips this pass.
        /// </summary>
        private void Rebuild()
        {
            try
            {
                // Reload changes the grid selection, and grid_SelectionChanged must ignore those
                // changes.
                updating = true;
                if (needRecalculate)
                {
                    // Every new scheme is recalculated, because the grid selection does not survive
                    // Reload and cannot tell which schemes an undo or redo touched.
                    foreach (var item in NewReports)
                    {
                        SchemaCalculator.Recalculate(Model, item, -1, true);
                    }
                }
                gridOld.Reload(oldReports);
                gridNew.Reload(NewReports);
                // The compare grid receives the old schemes as Compare before it is reloaded with
                // the new ones.
                gridCompare.Compare = oldReports;
                gridCompare.Reload(NewReports);
                // Refreshed on every rebuild, so the buttons follow the undo history after each
                // execute, undo or redo.
                btUndo.Enabled = undoManager.CanUndo;
                btRedo.Enabled = undoManager.CanRedo;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
                needRecalculate = true;
            }
        }

        private void InitCalcSettings()
        {
            // Clearing removes the placeholder item set up by the designer. The menu is then
            // rebuilt from the current global list of calculation settings.
            btSettings.DropDownItems.Clear();

            var settings =
                Settings<SettingsCalculationList>.Instance.List.Select(s => new SettingsCalculationViewModel(s)).ToList();

            foreach (var vm in settings)
            {
                // Tag keeps the view model with the item. The click handler below captures vm
                // directly.
                var item = new FToolStripMenuItem
                {
                    BackColor = System.Drawing.Color.FromArgb(50, 50, 50),
                    CheckOnClick = false,
                    DefaultForeColor = System.Drawing.Color.White,
                    ForeColor = System.Drawing.Color.White,
                    Image = Properties.Resources.Settings48,
                    ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None,
                    Size = new System.Drawing.Size(212, 54),
                    Text = "Применить \"" + vm.Settings.FullName + "\"",
                    Tag = vm
                };
                btSettings.DropDownItems.Add(item);
                item.Click += (s2, e2) =>
                {
                    try
                    {
                        // An empty selection has already shown a warning in GetSelectedRows, so an
                        // empty array only skips the command here.
                        var data = GetCommonDataSelected();
                        if (data.Any())
                        {
                            // Applying a settings group goes through undoManager, so it can be
                            // undone. The Changed event then recalculates the new schemes.
                            undoManager.Execute(new SettingsCalculateCmd(vm.Settings, data));
                        }
                    }
                    catch (Exception ex)
                    {
                        Error(ex);
                    }
                };
            }

            btSettings.DropDownItems.Add(new FToolStripSeparator
            {
                BackColor = System.Drawing.SystemColors.ControlDarkDark,
                ForeColor = System.Drawing.SystemColors.Control,
                AutoSize = false,
                Size = new System.Drawing.Size(1, 1)
            });

            var compare = new FToolStripMenuItem
            {
                BackColor = System.Drawing.Color.FromArgb(50, 50, 50),
                CheckOnClick = false,
                DefaultForeColor = System.Drawing.Color.White,
                ForeColor = System.Drawing.Color.White,
                Image = Properties.Resources.CompareSettings48,
                ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None,
                Size = new System.Drawing.Size(212, 54),
                Text = "Сравнить настройки",
                ToolTipText = "Перейти в окно сравнения групп настроек расчётов"
            };
            compare.Click += (sender, e) =>
            {
                try
                {
                    // The comparison window receives the new schemes, including any unsaved edits,
                    // and is disposed when it closes.
                    using (var frm = new FrmSettingsCalculationCompare())
                    {
                        frm.Init(NewReports);
                        frm.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    Error(ex);
                }
            };
            btSettings.DropDownItems.Add(compare);
        }

        /// <summary>
        /// Marks the taskbar progress as failed and hands the exception to the bug service. If
        /// reporting throws as well, only that second exception's text is shown in a message box.
        /// The finally block ends the taskbar progress in every case.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
                Services.BugService.Report(this, ex);
            }
            catch (Exception e)
            {
                MessageService.Error(e.ToString());
            }
            finally
            {
                TaskbarProgress.Finish();
            }
        }

        private void btUndo_Click(object sender, EventArgs e)
        {
            try
            {
                // Undoes one step. Changed then triggers Rebuild, which recalculates the new
                // schemes.
                undoManager.Undo(1);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void btRedo_Click(object sender, EventArgs e)
        {
            try
            {
                undoManager.Redo(1);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void FrmRecalculateReports_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on in the designer, so these shortcuts reach the form even when a
                // grid has focus. The Shift test keeps Ctrl+Z (undo) and Ctrl+Shift+Z (redo)
                // mutually exclusive.
                if (e.Control && !e.Shift && e.KeyCode == System.Windows.Forms.Keys.Z)
                {
                    undoManager.Undo(1);
                }
                if (e.Control && e.Shift && e.KeyCode == System.Windows.Forms.Keys.Z)
                {
                    undoManager.Redo(1);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void FrmRecalculateReports_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // A close started by the Ok button sets DialogResult to OK before this handler
                // runs, so no question is asked.
                if (DialogResult == System.Windows.Forms.DialogResult.OK) return;
                // The check uses the model's original schemes, not the edited copies.
                if (Model.Reports.Any(r => r.NeedRecalculate))
                {
                    var dialogResult = MessageService.Question(
                        $"В отчёте присутствуют схемы, которые необходимо пересчитать в связи с выходом новой версии.\n\nПрименить пересчитанные схемы из таблицы \"{btNew.Text}\"?", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                    // Cancel keeps the form open. Yes turns the close into an OK result. No lets
                    // the form close with the result it already has.
                    e.Cancel = dialogResult == System.Windows.Forms.DialogResult.Cancel;
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridNew_CellClick(object sender, SourceGrid2.PositionEventArgs e)
        {
            try
            {
                // Wired to the CellClick event of both gridNew and gridCompare. The clicked grid
                // is passed on to the service, so either grid can start an input change.
                var grid = sender as GridReports;
                if (grid == null) return;
                var service = new ChangeInputDataService(this, Model, undoManager);
                service.Change(grid, e);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void grid_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                var grid = sender as GridReports;
                if (grid == null) return;
                // SelectedRowIndex below zero means no row is selected, so no editor opens.
                if (grid.SelectedRowIndex < 0) return;
                var item = grid.SelectedItem;

                var frm = new SchemaEditorForm(Model, item, InReport.No, IsNo<EditorEnabled>.No);
                if (frm == null) return;
                using (frm)
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void grid_SelectionChanged(object sender, SourceGrid2.SelectionChangeEventArgs e)
        {
            // Returns at once for selection changes made by Rebuild or by this handler's own
            // mirroring loop, which prevents endless recursion between the grids.
            if (updating) return;
            try
            {
                var selection = sender as SourceGrid2.Selection;
                if (selection == null) return;
                var grid = selection.Grid as GridReports;
                if (grid == null) return;
                // Set before the other grids are touched, because changing their rows fires this
                // same handler for each of them.
                updating = true;
                // Определяем выделенные строки
                var index = selection.SelectedRows.Select(r => r.Index).ToArray();
                var grids = new[] { gridOld, gridNew, gridCompare };
                foreach (var anotherGrid in grids)
                {
                    if (Equals(grid, anotherGrid)) continue;
                    anotherGrid.Selection.Clear();
                    // Rows are matched by grid row index. Example: selecting rows 2 and 4 in
                    // gridNew clears gridOld and gridCompare and then selects their rows 2 and 4.
                    foreach (var rowInfo in anotherGrid.Rows)
                    {
                        rowInfo.Select = index.Contains(rowInfo.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Returns the scheme objects from NewReports themselves, not copies.
        /// </summary>
        private Schema[] GetSelected()
        {
            var selectedRow = GetSelectedRows();

            var arrayScheme = selectedRow.Select(i => NewReports[i]).ToArray();
            return arrayScheme;
        }
        /// <summary>
        /// Returns the CommonData of the selected new schemes. Edits made to these objects affect
        /// only the after side, and Rebuild recalculates them.
        /// </summary>
        private CommonData[] GetCommonDataSelected()
        {
            var selectedRow = GetSelectedRows();

            var arrayScheme = selectedRow.Select(i => NewReports[i].CommonData).ToArray();
            return arrayScheme;
        }

        private int[] GetSelectedRows()
        {
            // Only gridNew is read; the mirroring keeps its selection equal to the others'. One is
            // subtracted, so grid row 1 maps to NewReports[0], row 3 to NewReports[2], and so on.
            var selectedRow = gridNew.Selection.SelectedRows.Select(r => r.Index - 1).ToArray();

            // Warns and returns an empty array. Every caller treats an empty result as "do
            // nothing".
            if (!selectedRow.Any())
            {
                MessageService.Warning("Выберите схемы для пересчёта и посторите попытку.\n\nДля выбора нескольких схем используйте Shift и Ctrl.");
            }

            return selectedRow;
        }

        private void btDataBaseUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                //Получаем выделенные схемы.
                var schemas = GetSelected();
                // The warning has already been shown when nothing is selected.
                if (!schemas.Any()) return;
                using (var frm = new FrmDateBaseItemsRecalculate())
                {
                    frm.Init(Model, schemas);
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Определяем выделенные строки
                        var index = GetSelectedRows();
                        // The replacement list is built on a copy, so NewReports stays as it was
                        // until the command runs.
                        var reports = BinarySerializer.DeepCopy(NewReports);

                        // Relies on frm.Reports being in the same order as the schemes passed to
                        // Init. Example: selected indexes [0, 2] set reports[0] to frm.Reports[0]
                        // and reports[2] to frm.Reports[1].
                        for (int i = 0; i < index.Length; i++)
                        {
                            reports[index[i]] = frm.Reports[i];
                        }
                        // Replacing the whole list through undoManager makes the database update
                        // undoable, and the Changed event recalculates and redraws it.
                        var cmd = new RecalculateNewReportsCmd(this, reports);
                        undoManager.Execute(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btFormulaFem_Click(object sender, EventArgs e)
        {
            try
            {
                //Получаем выделенные общие данные.
                var data = GetCommonDataSelected();
                // The service receives the form, the model and undoManager, and changes the
                // calculation method for every selected scheme in one call.
                if (!data.Any()) return;
                var service = new ChangeInputDataService(this, Model, undoManager);
                service.ChangeFormulaFem(data);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btIsResponsibility_Click(object sender, EventArgs e)
        {
            try
            {
                //Получаем выделенные общие данные.
                var data = GetCommonDataSelected();
                // Same flow as the other toolbar buttons; only the service method differs, here
                // the building's responsibility.
                if (!data.Any()) return;
                var service = new ChangeInputDataService(this, Model, undoManager);
                service.ChangeResponsibility(data);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btWind_Click(object sender, EventArgs e)
        {
            try
            {
                //Получаем выделенные общие данные.
                var data = GetCommonDataSelected();
                // Switches the wind load source for the selected schemes, as the button's tooltip
                // describes.
                if (!data.Any()) return;
                var service = new ChangeInputDataService(this, Model, undoManager);
                service.ChangeWind(data);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btWindZone_Click(object sender, EventArgs e)
        {
            try
            {
                //Получаем выделенные общие данные.
                var data = GetCommonDataSelected();
                // A service instance is created for each click, so no state carries over between
                // actions.
                if (!data.Any()) return;
                var service = new ChangeInputDataService(this, Model, undoManager);
                service.ChangeWindZone(data);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btIce_Click(object sender, EventArgs e)
        {
            try
            {
                //Получаем выделенные общие данные.
                var data = GetCommonDataSelected();
                // Changes whether ice load is counted for the selected schemes.
                if (!data.Any()) return;
                var service = new ChangeInputDataService(this, Model, undoManager);
                service.ChangeIce(data);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btIsSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                //Получаем выделенные общие данные.
                var data = GetCommonDataSelected();
                // Last of the input buttons. Like the others, it does nothing beyond the shared
                // warning when no scheme is selected.
                if (!data.Any()) return;
                var service = new ChangeInputDataService(this, Model, undoManager);
                service.ChangeSeismic(data);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
