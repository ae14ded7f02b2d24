/*
 * Edits the multi-layer pictures of one catalogue table inside a list shared by all tables.
 * TableImages filters Images by the table type's name on every read, so list box indices are
 * positions in that filtered array, not in Images. Each add, remove or all-layers edit changes
 * Images and then calls Rebuild, which refills the list box and selects an entry. Selecting raises
 * SelectedIndexChanged, which reloads the layers control. Init must run before any button is used,
 * since tableInfo and Images start null, and every handler runs inside Try, so an exception goes
 * to the bug report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Input;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using StatUs.UI.Services;

namespace StatUs.UI.Views.MultiLayerImages
{
    /// <summary>
    /// The multi-layer pictures of a catalogue table (pictures drawn from layers by conditions): the table's pictures
    /// on the left, the layers of the chosen one on the right (CtrlMultiLayerImagesLayers); pictures can be added and
    /// removed, and the layers of all of them edited at once. The list handed in is edited; OK hands it back as Images.
    /// </summary>
    public class FrmMultiLayerImages : Form
    {
        private readonly ListBox lbImages = new ListBox { Dock = DockStyle.Left, Width = 250, IntegralHeight = false };
        private readonly CtrlMultiLayerImagesLayers ctrlLayers = new CtrlMultiLayerImagesLayers { Dock = DockStyle.Fill };
        private ITableInfo tableInfo;

        public FrmMultiLayerImages()
        {
            Text = "Многослойные изображения";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(1000, 600);

            var btAdd = new Button { Text = "Добавить изображение", AutoSize = true };
            var btRemove = new Button { Text = "Удалить изображение", AutoSize = true };
            var btAllLayers = new Button { Text = "Все слои", AutoSize = true };
            var btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btCancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            btAdd.Click += (s, e) => Try(() =>
            {
                // The table's type name puts the new picture into TableImages, and because it is
                // appended to Images it comes last there, which is the index Rebuild selects.
                Images.Add(new MultiLayerImage { Name = "Новое изображение", Type = tableInfo.Type.Name });
                Rebuild(TableImages.Length - 1);
            });
            btRemove.Click += (s, e) => Try(() =>
            {
                if (lbImages.SelectedIndex < 0) return;
                // Removal is by reference from the full list. The old index is read before Rebuild
                // clears the box: removing index 2 of 3 pictures selects index 1, and removing the
                // only picture gives -1, so nothing is selected.
                Images.Remove(TableImages[lbImages.SelectedIndex]);
                Rebuild(Math.Min(lbImages.SelectedIndex, TableImages.Length - 1));
            });
            btAllLayers.Click += (s, e) => Try(() =>
            {
                using (var frm = new FrmMultiLayerImagesEditAllLayers())
                {
                    frm.Init(TableImages);
                    frm.ShowDialog(this);
                    // Clearing the box resets the selection, so selecting the same index again
                    // also reloads the layers panel.
                    Rebuild(lbImages.SelectedIndex);
                }
            });
            lbImages.SelectedIndexChanged += (s, e) => Try(() =>
            {
                if (lbImages.SelectedIndex >= 0)
                    ctrlLayers.Reload(new MultiLayerImageViewModel(TableImages, lbImages.SelectedIndex, TableImages[lbImages.SelectedIndex]));
            });
            ctrlLayers.Changed += (s, e) => Try(() =>
            {
                var i = lbImages.SelectedIndex;
                // Only the selected entry's text is replaced, so the selection and the layers
                // panel stay as they are.
                if (i >= 0 && i < lbImages.Items.Count) lbImages.Items[i] = TableImages[i].Name ?? "";
            });

            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            pnButtons.Controls.AddRange(new Control[] { btCancel, btOk, btAllLayers, btRemove, btAdd });
            Controls.Add(ctrlLayers);
            Controls.Add(lbImages);
            Controls.Add(pnButtons);
            CancelButton = btCancel;
        }

        /// <summary>All multi-layer pictures of the data base (those of other tables stay as they are).</summary>
        public List<MultiLayerImage> Images { get; private set; }

        /// <summary>The pictures of the edited table.</summary>
        private MultiLayerImage[] TableImages => Images.Where(i => i.Type == tableInfo.Type.Name).ToArray();

        public void Init(DBStorage storage, string systemId, ITableInfo tableInfo, List<MultiLayerImage> images)
        {
            this.tableInfo = tableInfo;
            Images = images;
            Text = "Многослойные изображения. " + tableInfo.Name;
            Rebuild(0);
        }

        private void Rebuild(int selected)
        {
            lbImages.Items.Clear();
            lbImages.Items.AddRange(TableImages.Select(i => (object)(i.Name ?? "")).ToArray());
            // An index out of range, such as 0 on an empty table, selects nothing, and the layers
            // panel keeps what it showed.
            if (selected >= 0 && selected < lbImages.Items.Count) lbImages.SelectedIndex = selected;
        }

        private void Try(Action action)
        {
            try { action(); }
            catch (Exception ex) { BugService.Report(this, ex); }
        }
    }
}
