/*
 * Shows SystemDB records as a list with logos, filtered by the aluminium and steel checkboxes and
 * a similarity text search, and exposes the selected record. Setting Systems stores the array and
 * rebuilds the list; the checkboxes, search box and search button also call Rebuild. Selection
 * changes and double-clicks are passed on as SelectedChanged and Ok, and exceptions are reported
 * through BugService rather than thrown.
 */
using MelteRio.Data;
using MelteRio.UI.Properties;
using MelteRio.UI.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MelteRio.UI.Views.Data_base {
    public partial class SystemsControl : UserControl {
        public event EventHandler Ok;
        public event EventHandler SelectedChanged;

        private SystemDB[] _systems;
        public SystemDB[] Systems {
            get { return _systems; }
            set {
                _systems = value;

                // The list is rebuilt at once to show the new array; assigning null leaves it
                // empty.
                Rebuild(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Returns the record stored in the item's Tag by Rebuild, or null when nothing is
        /// selected.
        /// </summary>
        public SystemDB SystemDB =>
            lvSystems.SelectedItems.Count > 0
            ? lvSystems.SelectedItems[0].Tag as SystemDB
            : null;

        public SystemsControl() {
            try {
                InitializeComponent();
            } catch (Exception ex) {
                BugService.Report(ParentForm, ex, null);
            }
        }

        private void Rebuild(object sender, EventArgs e) {
            try {
                lvSystems.Items.Clear();
                ilSystems.Images.Clear();

                if (_systems == null)
                    return;

                // A system is kept if either of its flags matches a checked box, so unchecking
                // both empties the list; blank search text keeps every system.
                SystemDB[] list =
                    _systems?.Where(s => (s.IsAluminum && chbAluminum.Checked) ||
                                         (s.IsSteel && chbSteel.Checked))
                             ?.Where(s => string.IsNullOrWhiteSpace(tbSearch.Text) ||
                                          StringMethods.ContainsSimilar(s.Text, tbSearch.Text))
                             ?.OrderBy(s => s.Text)
                             ?.ToArray();

                for (int i = 0; i < list.Length; i++) {
                    var item = new ListViewItem(list[i].Text) {Tag = list[i]};
                    // Both lists were cleared and are filled in the same order, so image i belongs
                    // to item i.
                    ilSystems.Images.Add(list[i].Logo ?? Resources.NoImage);
                    item.ImageIndex = i;
                    lvSystems.Items.Add(item);
                }
            } catch (Exception ex) {
                BugService.Report(ParentForm, ex, null);
            }
        }

        private void lvSystems_MouseDoubleClick(object sender, MouseEventArgs e) {
            try {
                Ok?.Invoke(this, e);
            } catch (Exception ex) {
                BugService.Report(ParentForm, ex, null);
            }
        }

        private void lvSystems_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                SelectedChanged?.Invoke(this, e);
            } catch (Exception ex) {
                BugService.Report(ParentForm, ex, null);
            }
        }
    }
}
