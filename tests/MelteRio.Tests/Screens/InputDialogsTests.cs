using System.Linq;
using System.Windows.Forms;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Tests.Services;
using StatUs.UI.Views;
using StatUs.UI.Views.Data_base;
using Xunit;

namespace MelteRio.Tests.Screens
{
    public class InputDialogsTests
    {
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// The seismic data window (the work window's seismic button) writes the score and coefficients typed into it
        /// into the data it edits; the other dialog of the same data (SeismicForms) edits them the same way.
        /// </summary>
        [Fact]
        public void SeismicDialogWritesTheTypedValues()
        {
            var data = new SeismicData();
            using (var frm = new FrmSeismicSP14_13330_2018(data))
            {
                frm.Show();
                Find<FNumericUpDown>(frm, "nudScore").Value = 8;
                Find<FNumericUpDown>(frm, "nudK0").Value = 1.2m;
                Assert.Equal(8, data.Score);
                Assert.Equal(1.2, data.K0, 6);
            }

            using (var frm = SeismicForms.Factory(new CommonData(), data))
            {
                Assert.Same(data, frm.SeismicData);
            }
        }

        /// <summary>
        /// The systems window (the work window's system button): the list shows the catalogue's systems of the ticked
        /// materials whose name matches the search, and OK hands back the chosen system's id; nothing chosen: refused.
        /// </summary>
        [Fact]
        public void SystemsWindowFiltersAndReturnsTheChosenSystem()
        {
            Dal.Init();
            using (var frm = new FrmSystems())
            {
                frm.Show();
                var list = Find<ListView>(frm, "lvSystems");
                var systems = Dal.DBStorage.SystemsDB.Where(s => s.IsAluminum || s.IsSteel).ToArray();
                Assert.Equal(systems.Length, list.Items.Count);

                Find<CheckBox>(frm, "chbAluminum").Checked = false;
                Find<CheckBox>(frm, "chbSteel").Checked = false;
                Assert.Empty(list.Items);
                Find<CheckBox>(frm, "chbAluminum").Checked = true;
                Find<CheckBox>(frm, "chbSteel").Checked = true;

                var messages = Dialogs.Run(() => Find<Button>(frm, "btOk").PerformClick());
                Assert.Single(messages);
                Assert.Null(frm.SystemId);

                var system = systems.First();
                Find<TextBox>(frm, "tbSearch").Text = system.Name;
                list.Items.Cast<ListViewItem>().First(i => i.Text == system.Name).Selected = true;
                Find<Button>(frm, "btOk").PerformClick();
                Assert.Equal(system.Id, frm.SystemId);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
