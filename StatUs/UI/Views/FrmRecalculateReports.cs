/*
 * Shows the report's schemas before and after recalculation side by side, with a third grid of
 * percentage differences. Init deep-copies the model's reports twice: one copy becomes the
 * "before" set inside ViewModels, the other is recalculated into NewReports. Edits in the old grid
 * build a modified copy of ViewModels and run it as an undo/redo command. The undo manager's
 * Changed event then calls Rebuild, which reloads both grids. Init supplies the model that
 * closing, the seismic form and the schema editor all read.
 */
using MelteRio.Data;
using MelteRio.UI;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.Controls;
using StatUs.UI.Properties;
using MelteRio.Services;

namespace StatUs.UI.Views
{
    public partial class FrmRecalculateReports : Form, IFrmRecalculateReports
    {
        /// <summary>
        /// Recalculated copies of the model's reports. Rows of gridNew and gridCompare index
        /// straight into this list, so its order must stay as loaded.
        /// </summary>
        public List<Schema> NewReports { get; private set; }

        [Serializable]
        public class ViewModel
        {
            public ViewModel(Schema report)
            {
                Report = report;
            }
            /// <summary>
            /// Read by gridOld only while ChangeIsSelect has installed its IsSelected lookup.
            /// </summary>
            public bool IsSelected { get; set; }
            public Schema Report { get; }
            public override string ToString() => $"{(IsSelected ? "Selected" : "NoSelected")} {Report}";
        }

        /// <summary>
        /// Kept in the same order as the rows of gridOld; row positions from that grid index into
        /// this array.
        /// </summary>
        public ViewModel[] ViewModels { get; set; }

        private readonly UndoRedoManager undoManager = new UndoRedoManager();

        private Model model;

        public FrmRecalculateReports()
        {
            try
            {
                InitializeComponent();
                // Any change reported by the undo manager reloads both grids from the current
                // ViewModels and NewReports.
                undoManager.Changed += (s, e) => Rebuild();

                btOld.OpeningControls = () => new Control[] { gridOld, splitterOldNew };
                btNew.OpeningControls = () => new Control[] { gridNew, splitterNewCompare };
                btCompare.OpeningControls = () => new Control[] { gridCompare };

                // Integer arithmetic. With a 1080-pixel desktop, the 71-pixel menu and the
                // 44-pixel button panel, (1080-71-44-50)/3 = 305; subtracting the 32-pixel header
                // and the 5-pixel splitter leaves 268 for each grid.
                var height = (DesktopScreen.Height - menu.Height - pnOkCancel.Height - 50) / 3 - btOld.Height - splitterOldNew.Height;
                gridOld.Height = gridNew.Height = height;

                // The dialog opens with only the three grids and the OK/Cancel buttons.
                pnLeft.Visible = splitterLeft.Visible = menu.Visible = false;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public void Init(Model model)
        {
            try
            {
                this.model = model;
                // Separate deep copies keep the before set, the recalculated set and model.Reports
                // from sharing schema objects.
                var oldSchemas = model.Reports.DeepCopy();
                ViewModels = oldSchemas.Select(r => new ViewModel(r)).ToArray();

                NewReports = model.Reports.DeepCopy();
                foreach (var newR in NewReports)
                {
                    SchemaCalculator.Recalculate(model, newR, -1, true);
                }

                gridOld.Reload(oldSchemas);
                gridNew.Reload(NewReports);

                // The compare grid gets the recalculated list before it loads the old schemas, so
                // both sets are in place for the reload.
                gridCompare.Compare = NewReports;
                gridCompare.Reload(oldSchemas);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void Rebuild()
        {
            try
            {
                // Reads ViewModels afresh, because an undo or redo command may have replaced the
                // array.
                gridOld.Reload(ViewModels.Select(vm => vm.Report).ToList());
                gridNew.Reload(NewReports);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Sends the exception to BugService and falls back to a message box if that fails. The
        /// taskbar progress is finished in either case.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
                BugService.Report(this, ex);
            }
            catch (Exception ex1)
            {
                MessageService.Error(ex1.ToString());
            }
            finally
            {
                TaskbarProgress.Finish();
            }
        }

        private void FrmRecalculateReports_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A close with OK skips the prompt.
                if (DialogResult == DialogResult.OK) return;
                if (model.Reports.Any(r => r.NeedRecalculate))
                {
                    var dr = MessageService.Question($"В отчёте присутствуют схемы, которые необходимо пересчитать в связи с выходом новой версии.\n\nПрименить пересчитанные схемы из таблицы \"{btNew.Text}\"?", MessageBoxButtons.YesNoCancel);
                    // Cancel keeps the form open, Yes turns the close into OK, and No closes with
                    // the current result.
                    e.Cancel = dr == DialogResult.Cancel;
                    if (dr == DialogResult.Yes)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btIsWeight_Click(object sender, EventArgs e) => ChangeIsSelect();

        private void btIsSeismic_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeIsSelect();
                // The seismic form works on a copy, so its edits do not reach model.CommonData.
                var frm = new FrmSeismicSP14_13330_2018(BinarySerializer.DeepCopy(model.CommonData.SeismicData));
                ShowForm(frm);
            }
            catch (Exception ex)
            {
                Error(ex);

            }
        }

        /// <summary>
        /// Toggles gridOld between plain display and showing each row's selection flag. The lookup
        /// matches schemas by reference and returns false for a schema not found in ViewModels.
        /// </summary>
        private void ChangeIsSelect()
        {
            try
            {
                if (gridOld.IsSelected == null)
                {
                    gridOld.IsSelected = schema =>
                    {
                        foreach (var vm in ViewModels)
                        {
                            if (vm.Report == schema) return vm.IsSelected;
                        }
                        return false;
                    };
                }
                else
                {
                    gridOld.IsSelected = null;
                }

                gridOld.Reload(ViewModels.Select(r => r.Report).ToList());
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Embeds the form as a borderless child filling pnLeft, replacing whatever was there.
        /// </summary>
        private void ShowForm(Form form)
        {
            try
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                pnLeft.Controls.Clear();
                pnLeft.Controls.Add(form);
                form.Dock = DockStyle.Fill;
                form.BringToFront();
                form.Show();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridOld_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            try
            {

                // The event's column position counts visible columns only.
                var column = gridOld.VisibleColumns[e.Position.Column];
                var clone = ViewModels.DeepCopy();
                if (column == gridOld.ColIsReporting)
                {
                    var isSeismic = (bool)e.Value;
                    // Row 0 is the header, so a change there sets the flag on every row; data rows
                    // are offset by one.
                    if (e.Position.Row == 0)
                    {
                        foreach (var vm in clone)
                        {
                            vm.IsSelected = isSeismic;
                        }
                    }
                    else
                    {
                        clone[e.Position.Row - 1].IsSelected = isSeismic;
                    }
                }
                // The edit is applied to the copy and handed to the command, leaving the current
                // array intact for undo. A change in any other column still issues a command, with
                // an unchanged copy.
                undoManager.Execute(new UndoRedo.Commands.Reports.RecalculateReportsCmd(this, clone));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridOld_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A negative index means no row is selected.
                if (gridOld.SelectedRowIndex < 0) return;
                var schema = ViewModels[gridOld.SelectedRowIndex].Report;
                ShowSchemaEditor(schema);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void gridNew_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Shared by gridNew and gridCompare, since rows in both index NewReports.
                if (!(sender is Controls.Grids.GridReports grid)) return;
                if (grid.SelectedRowIndex < 0) return;
                var schema = NewReports[grid.SelectedRowIndex];
                ShowSchemaEditor(schema);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void ShowSchemaEditor(Schema schema)
        {
            // Opened modally and disposed once it closes.
            var frm = new SchemaEditorForm(model, schema, InReport.No, IsNo<EditorEnabled>.No);
            using (frm)
            {
                frm.ShowDialog(this);
            }
        }
    }
}
