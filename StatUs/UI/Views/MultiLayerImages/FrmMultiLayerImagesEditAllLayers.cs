/*
 * Gathers the layers of every given multi-layer image into grid rows, one row for each distinct
 * pair of layer name and condition text, and writes edits back to every matching layer. The edits
 * are rename, set conditions, paste conditions and remove. Init stores the array and calls
 * Rebuild, which regenerates viewModels from the images. Each edit changes the layer objects of
 * the given images in place and then calls Rebuild, so rows regroup after every change. The grid
 * runs in virtual mode and reads cells from viewModels by row index, so the list and RowCount must
 * change together. On close with unsaved changes the user is asked whether to save, and Yes turns
 * into DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Conditions;
using Common.Data.Input;
using MelteRio;
using MelteRio.Controls;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Services;

namespace StatUs.UI.Views.MultiLayerImages
{
    public partial class FrmMultiLayerImagesEditAllLayers : Form
    {
        /// <summary>
        /// One entry per grid row, sorted by layer name; a row index is also the index into this
        /// list.
        /// </summary>
        private List<ViewModel> viewModels;

        /// <summary>
        /// Maps the current cell's row to its view model; gives null when there is no current cell
        /// or the row is past the end of the list.
        /// </summary>
        private ViewModel SelectedViewModel
        {
            get
            {
                var selectedRow = dgvLayers.CurrentCell?.RowIndex ?? -1;
                if (selectedRow < 0) return null;
                if (selectedRow > viewModels.Count - 1) return null;
                var viewModel = viewModels[selectedRow];
                return viewModel;
            }
        }

        public FrmMultiLayerImagesEditAllLayers()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        public MultiLayerImage[] MultiLayerImages { get; private set; }
        /// <summary>
        /// Set once any removal is confirmed and never reset.
        /// </summary>
        public bool IsRemovedLayers { get; private set; }

        /// <summary>
        /// Must run before the form is used, since Rebuild walks MultiLayerImages; passes false so
        /// the first load does not mark the form as changed.
        /// </summary>
        public void Init(MultiLayerImage[] images)
        {
            try
            {
                MultiLayerImages = images;
                Rebuild(false);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Starts true so grid events raised while the form is being built are ignored by
        /// CellValuePushed; Rebuild sets it again and clears it in finally.
        /// </summary>
        private bool updating = true;

        public bool IsChanged { get; private set; }

        private bool isShowImageNames = false;

        /// <summary>
        /// Form-local copy of conditions, separate from the system clipboard; stays null until the
        /// first copy, and the paste button remains disabled while it is null.
        /// </summary>
        private ConditionNode conditionClipboard;

        public void Rebuild(bool isChanged = true)
        {
            try
            {
                updating = true;
                using (new UpdateControlService(dgvLayers))
                {
                    var selectedRow = dgvLayers.CurrentCell?.RowIndex ?? -1;
                    var selectedColumn = dgvLayers.CurrentCell?.ColumnIndex ?? -1;
                    var offsetRow = dgvLayers.FirstDisplayedScrollingRowIndex;

                    viewModels = new List<ViewModel>();
                    foreach (var img in MultiLayerImages)
                    {
                        foreach (var layer in img.Layers)
                        {
                            // Rows are keyed by name plus condition text: layer "Bg" in images A
                            // and B with equal conditions gives one row listing A and B, while a
                            // third "Bg" with other conditions gets a second row.
                            var conditionsString = layer.Conditions.ToString();
                            var viewModel = viewModels.FirstOrDefault(l => l.LayerName == layer.Name && l.ConditionsString == conditionsString);
                            if (viewModel == null)
                            {
                                // The row keeps its own copy of the first matching layer's
                                // conditions rather than a reference to that layer's object.
                                viewModel = new ViewModel {LayerName = layer.Name, Conditions = BinarySerializer.DeepCopy(layer.Conditions), ConditionsString = conditionsString};
                                viewModels.Add(viewModel);
                            }

                            viewModel.ImageNames.Add(img.Name);
                        }
                    }

                    // OrderBy is stable, so rows with the same name keep the order in which images
                    // and layers were met.
                    viewModels = viewModels.OrderBy(vm => vm.LayerName).ToList();


                    colImageNames.Visible = isShowImageNames;

                    btIsShowImageNames.BackColor = isShowImageNames ? Color.LightSkyBlue : menuMain.BackColor;
                    btPasteConditions.Enabled = conditionClipboard != null && viewModels.Any();
                    btCopyConditions.Enabled = btRemove.Enabled = viewModels.Any();
                    dgvLayers.RowCount = viewModels.Count;
                    dgvLayers.Invalidate();

                    // Selection is restored by row position, not by group, so after regrouping the
                    // same position may hold another group. The loop moves right past hidden
                    // columns, such as the image-names column, because the grid can't make a cell
                    // of a hidden column current.
                    if (selectedRow >= 0 && selectedRow < dgvLayers.RowCount)
                    {
                        while (!dgvLayers[selectedColumn, selectedRow].Visible) selectedColumn++;
                        dgvLayers.CurrentCell = dgvLayers[selectedColumn, selectedRow];
                    }

                    // Clamps the old scroll offset to the new row count, for example offset 40
                    // with 30 rows becomes 29.
                    if (offsetRow >= 0 && dgvLayers.RowCount > 0)
                    {
                        offsetRow = Math.Min(dgvLayers.RowCount - 1, offsetRow);
                        dgvLayers.FirstDisplayedScrollingRowIndex = offsetRow;
                    }

                    if (isChanged)
                    {
                        IsChanged = true;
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
        /// Applies the action to every layer named like the selected row, in each image listed by
        /// that row; inside those images the match is on the name alone. It then rebuilds with the
        /// changed flag set, so edited groups may merge with other rows.
        /// </summary>
        private void ChangeLayers(Action<ImageLayer> action)
        {
            var vm = SelectedViewModel;
            if (vm == null) return;

            foreach (var image in MultiLayerImages)
            {
                if (!vm.ImageNames.Contains(image.Name)) continue;

                foreach (var layer in image.Layers)
                {
                    if (layer.Name != vm.LayerName) continue;
                    if (action == null) continue;
                    action(layer);
                }
            }

            Rebuild(true);
        }

        private void btIsShowImageNames_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag only takes effect in Rebuild, which shows or hides the column and
                // highlights the button.
                isShowImageNames = !isShowImageNames;
                Rebuild(false);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btCopyConditions_Click(object sender, EventArgs e)
        {
            try
            {
                var vm = SelectedViewModel;
                if (vm == null) return;
                // Copied again so the stored conditions stay apart from the row's own object; the
                // rebuild enables the paste button.
                conditionClipboard = BinarySerializer.DeepCopy(vm.Conditions);
                Rebuild(false);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btPasteConditions_Click(object sender, EventArgs e)
        {
            try
            {
                // Each matched layer receives a fresh copy of the stored conditions.
                ChangeLayers(layer => layer.Conditions = BinarySerializer.DeepCopy(conditionClipboard));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void miRemove_Click(object sender, EventArgs e)
        {
            try
            {
                var vm = SelectedViewModel;
                if (vm == null) return;

                // Only Yes proceeds; No and Cancel both leave the layers untouched.
                var answer = MessageService.Question("Удалить все слои \"" + vm.LayerName + "\"?", MessageBoxButtons.YesNoCancel);
                if (answer != DialogResult.Yes) return;

                foreach (var image in MultiLayerImages)
                {
                    if (!vm.ImageNames.Contains(image.Name)) continue;

                    // Removes every layer with that name in the listed images, whatever its
                    // conditions.
                    image.Layers.RemoveAll(l => l.Name == vm.LayerName);
                }

                IsRemovedLayers = true;
                Rebuild(true);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvLayers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Skips rows the grid asks for beyond the current list.
                if (e.RowIndex >= viewModels.Count) return;
                var viewModel = viewModels[e.RowIndex];
                var column = dgvLayers.Columns[e.ColumnIndex];
                if (column == colLayerName) e.Value = viewModel.LayerName;
                // Names are joined by newlines; with wrapping on and rows auto-sized to all cells,
                // the row grows to show one name per line.
                if (column == colImageNames) e.Value = string.Join("\n", viewModel.ImageNames.ToArray());
                if (column == colImagesCount) e.Value = viewModel.ImageNames.Count;
                if (column == colConditions) e.Value = viewModel.ConditionsString;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvLayers_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= viewModels.Count) return;
                var vm = viewModels[e.RowIndex];
                // Tints pink when the same name appears in more than one row, which means
                // differing conditions. Otherwise it tints green when several rows share the same
                // condition text. Each test counts over the whole list for every formatted cell.
                if (viewModels.Count(m => m.LayerName == vm.LayerName) > 1)
                {
                    e.CellStyle.BackColor = Color.FromArgb(255, 240, 240);
                }
                else if (viewModels.Count(m => m.ConditionsString == vm.ConditionsString) > 1)
                {
                    e.CellStyle.BackColor = Color.FromArgb(240, 255, 240);
                }
                else
                {
                    e.CellStyle.BackColor = dgvLayers.BackColor;
                }

                // The selection colour is derived from the chosen background, so the tint stays
                // visible on the selected row.
                e.CellStyle.SelectionBackColor = new LoadPainter().GetSelectionColor(e.CellStyle.BackColor);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvLayers_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // Only the layer-name column is editable, since the other columns are read-only, so
            // only that branch acts.
            if (updating) return;
            try
            {
                var rowIndex = e.RowIndex;
                if (rowIndex > viewModels.Count - 1) return;
                var column = dgvLayers.Columns[e.ColumnIndex];
                var vm = viewModels[rowIndex];
                var newValue = e.Value?.ToString();

                if (column == colLayerName)
                {
                    // An empty name is refused and the layers keep their old name.
                    if (newValue.IsEmpty())
                    {
                        MessageService.Error("Имя слоя не может быть пустым");
                        return;
                    }

                    var answer = MessageService.Question("Переименовать все слои \"" + vm.LayerName + "\" в \"" + newValue + "\"?", MessageBoxButtons.YesNoCancel);
                    if (answer != DialogResult.Yes) return;
                    ChangeLayers(layer => layer.Name = newValue);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgvLayers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var rowIndex = e.RowIndex;
                if (rowIndex < 0 || rowIndex > viewModels.Count - 1) return;
                var column = dgvLayers.Columns[e.ColumnIndex];
                var vm = viewModels[rowIndex];

                // Clicking the count cell shows the full list of images that use this row's
                // layers.
                if (column == colImagesCount)
                {
                    var text = "Слои \"" + vm.LayerName + "\" с заданными условиями используются в следующих изображениях:\n\n" + string.Join("\n", vm.ImageNames.ToArray());
                    using (var form = new MessageForm(text))
                    {
                        form.ShowDialog(this);
                    }
                }

                // Clicking the conditions cell opens the condition editor on the row's conditions;
                // on OK the result is applied through ChangeLayers.
                if (column == colConditions)
                {
                    using (var frm = new FrmConditions())
                    {
                        frm.Init(vm.Conditions);
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            var conditions = frm.ConditionNode;
                            ChangeLayers(layer => layer.Conditions = conditions);
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Every handler routes its exceptions here so they are reported through BugService with
        /// this form as owner instead of escaping the event.
        /// </summary>
        private void Error(Exception ex)
        {
            BugService.Report(this, ex, null);
        }

        /// <summary>
        /// The form sees these keys before the grid because KeyPreview is set. Ctrl+C does nothing
        /// when no row is current, and Ctrl+V is ignored until something has been copied.
        /// </summary>
        private void FrmMultiLayerImagesEditAllLayers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                btCopyConditions_Click(sender, e);
            }

            if (e.Control && e.KeyCode == Keys.V && conditionClipboard != null)
            {
                btPasteConditions_Click(sender, e);
            }
        }


        /// <summary>
        /// Closing through Ok already carries DialogResult.OK and skips the prompt. Otherwise Yes
        /// turns the close into OK, No closes with the current result, and Cancel keeps the form
        /// open.
        /// </summary>
        private void FrmMultiLayerImagesEditAllLayers_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!IsChanged) return;
                if (this.DialogResult == DialogResult.OK) return;
                var dialogResult = MelteRio.UI.MessageService.Question("Сохранить изменения?", MessageBoxButtons.YesNoCancel);
                if (dialogResult == DialogResult.Yes)
                {
                    DialogResult = DialogResult.OK;
                }

                if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// One grid row: a layer name, a copy of its conditions, their text used for grouping and
        /// display, and the names of the images that hold such a layer.
        /// </summary>
        private class ViewModel
        {
            public string LayerName { get; set; }
            public ConditionNode Conditions { get; set; }
            public string ConditionsString { get; set; }
            public List<string> ImageNames { get; set; } = new List<string>();
        }
    }
}
