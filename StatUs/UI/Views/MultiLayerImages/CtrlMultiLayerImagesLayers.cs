/*
 * Edits one multi-layer image in place: the name text box, the clickable conditions label and a
 * virtual-mode grid of its layers write straight into ViewModel.Image and its Layers list. Reload
 * stores the view model, and every edit then calls Rebuild, which pushes the model back into the
 * controls, syncs the grid row count and sets which toolbar buttons are enabled. Rebuild raises
 * Changed for model edits, while toggling a layer's preview lamp raises ChangedPreview instead.
 * Exceptions in the handlers are passed to BugService through Error rather than propagated.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Data.Input;
using MelteRio.UI;
using MelteRio.BL.Services;
using StatUs.UI.Properties;
using StatUs.UI.Services;

namespace StatUs.UI.Views.MultiLayerImages
{
    public partial class CtrlMultiLayerImagesLayers : UserControl
    {
        /// <summary>
        /// Raised by Rebuild(isChanged: true), after edits to the image name or conditions, to a
        /// layer's name or conditions, or to the layer list or its order.
        /// </summary>
        public event EventHandler Changed;
        /// <summary>
        /// Raised only by a click in the lamp column, after VisibleOnPreview is flipped; it passes
        /// the grid and the cell event args on.
        /// </summary>
        public event EventHandler ChangedPreview;

        public CtrlMultiLayerImagesLayers()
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

        /// <summary>
        /// True while Rebuild runs, so that tbImageName_TextChanged ignores the text Rebuild
        /// writes; otherwise that write would call Rebuild again and raise Changed.
        /// </summary>
        private bool updating;

        public MultiLayerImageViewModel ViewModel { get; private set; }

        /// <summary>
        /// Is -1 when the grid has no current cell, which makes miMoveLayerUp disabled in Rebuild.
        /// </summary>
        private int SelectedRow => dgvLayers.CurrentCell?.RowIndex ?? -1;

        /// <summary>
        /// Passes isChanged false, so loading a model does not report it as an edit.
        /// </summary>
        public void Reload(MultiLayerImageViewModel viewModel)
        {
            try
            {
                ViewModel = viewModel;
                Rebuild(isChanged: false);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Button states come from the selection, e.g. with 3 layers and row 2 selected, up is
        /// enabled (2 &gt; 0) and down is disabled (2 &lt; 2 is false). A null ViewModel disables
        /// all four buttons. Invalidate makes the grid ask CellValueNeeded for fresh values.
        /// </summary>
        private void Rebuild(bool isChanged = true)
        {
            this.updating = true;
            try
            {
                if (this.ViewModel != null)
                {
                    var image = this.ViewModel.Image;
                    this.tbImageName.Text = image.Name;
                    this.tbImageConditions.Text = image.Conditions.ToString();
                    if (this.dgvLayers.RowCount != image.Layers.Count)
                        this.dgvLayers.RowCount = image.Layers.Count;
                    this.dgvLayers.Invalidate();
                    this.miAddLayer.Enabled = true;
                    this.miMoveLayerUp.Enabled = this.SelectedRow > 0;
                    this.miMoveLayerDown.Enabled = this.SelectedRow < this.ViewModel.Image.Layers.Count - 1;
                    this.miRemoveLayer.Enabled = this.ViewModel.Image.Layers.Any();
                }
                else
                {
                    this.miAddLayer.Enabled = this.miMoveLayerUp.Enabled = this.miMoveLayerDown.Enabled = this.miRemoveLayer.Enabled = false;
                }
                if (isChanged)
                    Changed?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                this.updating = false;
            }
        }

        /// <summary>
        /// Reports the exception to BugService with this control as the source.
        /// </summary>
        private void Error(Exception ex)
        {
            BugService.Report(this, ex);
        }
        /// <summary>
        /// In virtual mode the grid pulls each cell's value here from the layer at that row; rows
        /// past the end of Layers get no value. A hidden layer shows the lamp image passed through
        /// ToNoEnabled.
        /// </summary>
        private void dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                var ri = e.RowIndex;
                if (ri > this.ViewModel.Image.Layers.Count - 1)
                    return;
                var col = this.dgvLayers.Columns[e.ColumnIndex];
                var layer = this.ViewModel.Image.Layers[ri];

                if (col == this.colOnOff)
                    e.Value = layer.VisibleOnPreview ? Resources.Lamp16 : Resources.Lamp16.ToNoEnabled();
                if (col == this.colLayerName)
                    e.Value = layer.Name;
                if (col == this.colConditions)
                    e.Value = layer.Conditions.ToString();


            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Only the layer name column is editable, since the other two are ReadOnly; a null value
        /// sets a null name.
        /// </summary>
        private void dgv_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                var ri = e.RowIndex;
                if (ri > this.ViewModel.Image.Layers.Count - 1)
                    return;
                var col = this.dgvLayers.Columns[e.ColumnIndex];
                var layer = this.ViewModel.Image.Layers[ri];
                if (col == this.colLayerName)
                {
                    layer.Name = e.Value?.ToString();
                    Rebuild(isChanged: true);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The ri &lt; 0 check skips header clicks. The lamp click uses isChanged false and raises
        /// ChangedPreview instead. A conditions click opens FrmConditions seeded with the layer's
        /// conditions, and the layer's conditions are replaced only when the dialog returns OK.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var ri = e.RowIndex;
                if (ri < 0 || ri > this.ViewModel.Image.Layers.Count - 1)
                    return;
                var col = this.dgvLayers.Columns[e.ColumnIndex];
                var layer = this.ViewModel.Image.Layers[ri];
                if (col == this.colOnOff)
                {
                    layer.VisibleOnPreview = !layer.VisibleOnPreview;
                    Rebuild(isChanged: false);
                    ChangedPreview?.Invoke(sender, e);
                }
                if (col == this.colConditions)
                {
                    using (var dlg = new FrmConditions())
                    {
                        dlg.Init(layer.Conditions);
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            layer.Conditions = dlg.ConditionNode;
                            Rebuild(isChanged: true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Ignored while Rebuild is filling the box.
        /// </summary>
        private void tbImageName_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            try
            {
                this.ViewModel.Image.Name = this.tbImageName.Text;
                Rebuild(isChanged: true);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The label acts as a button: the image conditions are replaced only when the dialog
        /// returns OK.
        /// </summary>
        private void tbImageConditions_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new FrmConditions())
                {
                    dlg.Init(this.ViewModel.Image.Conditions);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.ViewModel.Image.Conditions = dlg.ConditionNode;
                        Rebuild(isChanged: true);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void miAddLayer_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddLayers(ViewModel.ImagesView, ViewModel.Image))
                    Rebuild(isChanged: true);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Returns false when the PNG open dialog gives null, so the caller skips Rebuild. Each
        /// file is loaded, white is made transparent and the pixels are copied into the layer's
        /// bytes before the bitmap is disposed. The layer name is the trimmed text after the first
        /// '•', e.g. "Car • Wheel" gives "Wheel"; a name without '•' is used whole. A name with
        /// more than two '•' shows an error and returns false, while layers from earlier files stay
        /// inserted. Each layer is inserted at index 0, so for files A then B, B ends up above A.
        /// </summary>
        public static bool AddLayers(MultiLayerImage[] imagesView, MultiLayerImage multiImage)
        {
            var fm = new FileManager(new PngDocumentInfo { MultiOpen = true });
            var fileNames = fm.GetOpeningFilePathsByDialog();
            if (fileNames == null)
                return false;
            foreach (var fileName in fileNames)
            {
                using (var img = new Bitmap(fileName))
                {
                    img.MakeTransparent(Color.White);

                    var name = Path.GetFileNameWithoutExtension(fileName);
                    if (name.Count(s => s == '•') > 2)
                    {
                        MessageService.Error("Название файлов должны содержать не больше одного символа \" • \" для распознания по маске\n<Имя изображения> • <Имя слоя>\n\nПродолжение невозможно");
                        return false;
                    }
                    var layerName = name.Contains("•") ? name.Split('•')[1].Trim() : name;
                    var imageLayer = new ImageLayer { Name = layerName, ImageBytes = img.ToBytes(), VisibleOnPreview = true, Conditions = ConditionParser.Parse(imagesView, layerName) };
                    multiImage.Layers.Insert(0, imageLayer);
                }
            }
            return true;
        }

        private void miMoveLayerUp_Click(object sender, EventArgs e)
        {
            try
            {
                MoveLayer(SelectedRow, SelectedRow - 1);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void miMoveLayerDown_Click(object sender, EventArgs e)
        {
            try
            {
                MoveLayer(SelectedRow, SelectedRow + 1);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Swaps the two layers and moves the current cell to follow the moved layer, keeping its
        /// column. The indices are kept in range only by the button enabled states that Rebuild
        /// sets.
        /// </summary>
        private void MoveLayer(int fromIndex, int toIndex)
        {
            var multiImage = this.ViewModel.Image;
            var layer = multiImage.Layers[fromIndex];
            multiImage.Layers[fromIndex] = multiImage.Layers[toIndex];
            multiImage.Layers[toIndex] = layer;
            this.dgvLayers.CurrentCell = this.dgvLayers[this.dgvLayers.CurrentCell?.ColumnIndex ?? 0, toIndex];
            Rebuild(isChanged: true);
        }

        /// <summary>
        /// Removes the first list entry equal to the selected layer. Rebuild then shrinks the
        /// grid's RowCount to match.
        /// </summary>
        private void miRemoveLayer_Click(object sender, EventArgs e)
        {
            try
            {
                var multiImage = this.ViewModel.Image;
                var layer = multiImage.Layers[SelectedRow];
                multiImage.Layers.Remove(layer);
                Rebuild(isChanged: true);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Only refreshes the move and remove button states, so it passes isChanged false.
        /// </summary>
        private void dgvLayers_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Rebuild(isChanged: false);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
    }
}
