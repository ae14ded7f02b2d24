/*
 * Shows a list of facade systems, each with an image, loaded once from the database storage and
 * filtered by material checkboxes and search text. Every filter change rebuilds the list from the
 * cached array. Confirming a selection stores the system's Id in SystemId and closes the form with
 * an OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.UI;
using MelteRio.Data;
using StatUs.UI.Services;
using Common.Data.Input;

namespace StatUs.UI.Views.Data_base
{
    public partial class FrmSystems : Form
    {
        private readonly SystemDB[] allSystems = null;

        public FrmSystems()
        {
            try
            {
                InitializeComponent();
                // Systems are read once here, and later filtering works only on this cached array.
                allSystems = Dal.DBStorage.SystemsDB.ToArray();
                // Called directly so the list is filled before any filter control changes.
                Rebuild(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                BugService.Report(this, ex);
            }
        }
        public string SystemId { get; private set; }

        private void Rebuild(object sender, EventArgs e)
        {
            try
            {
                // Both lists are cleared together so image indices restart at zero and stay
                // aligned with the items.
                lvSystems.Items.Clear();
                ilSystems.Images.Clear();
                
                // A system passes if either of its material flags matches a checked box, so
                // unchecking both empties the list. Blank search text passes every name.
                IEnumerable<SystemDB> systems = allSystems?.Where(s => (s.IsAluminum && chbAluminum.Checked) || (s.IsSteel && chbSteel.Checked))
                                                           .Where(s => string.IsNullOrWhiteSpace(tbSearch.Text) || StringMethods.ContainsSimilar(s.Name, tbSearch.Text))
                                                           .OrderBy(s => s.Name)
                                                           .ToArray();
                if (systems == null) return;

                foreach (SystemDB record in systems)
                {
                    // The index is taken before the image is added, so it points at the image
                    // added next; for example, the third record gets index 2.
                    ListViewItem item = new ListViewItem(record.Name)
                    {
                        Tag = record,
                        ImageIndex = ilSystems.Images.Count
                    };

                    Image image = Dal.DBStorage.GetImage(record, false);
                    // A missing image is replaced by the placeholder so every item's index has an
                    // image.
                    ilSystems.Images.Add(image ?? Properties.Resources.NoImage);
                    lvSystems.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                BugService.Report(ParentForm, ex);
            }
        }
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvSystems.SelectedItems.Count > 0)
                {
                    // SystemId becomes null if the selected item's Tag is not a SystemDB.
                    SystemId = ((ItemDB)(lvSystems.SelectedItems[0].Tag as SystemDB))?.Id;

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else MessageService.Error("Система не выбрана.\nПродолжение невозможно.");
            }
            catch (Exception ex)
            {
                BugService.Report(this, ex);
            }
        }

        private void btRatingDataBase_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmRatingDataBase frm = new FrmRatingDataBase())
                    frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                BugService.Report(this, ex);
            }
        }
    }
}
