using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using STATUS;
using Xunit;

namespace Status.Tests.Files
{
    /// <summary>
    /// The workspace files and imports, from the main window as the program runs them (past the licence check,
    /// which the tests of Start show refusing).
    /// </summary>
    public class FilesTests : IDisposable
    {
        private static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        private readonly string folder = Path.Combine(Path.GetTempPath(), "StatusFilesTests");

        public FilesTests()
        {
            Directory.CreateDirectory(folder);
            Controller.MainForm = new frmMain();
            Controller.MainForm.Show();
            Controller.New();
        }

        public void Dispose()
        {
            Controller.MainForm.Dispose();
        }

        private static T Field<T>(string name) =>
            (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Controller.MainForm);

        /// <summary>Runs act on the dialog that the next call shows modally, once it is up.</summary>
        private static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        [Fact]
        public void SavedWorkspaceReopensWithItsDataAndParameters()
        {
            Controller.Import(Path.Combine(DataFolder, "inspection.xls"));
            Field<ICC.UI.Buttons.ToolButton>("cmdMethodET").PerformClick();
            Field<ICC.UI.Buttons.ToolButton>("cmdActualLength").PerformClick();
            Field<ICC.UI.Graphite.SpinSlider>("valThreshold").Value = 0.75f;
            Controller.MainForm.SaveParameters();
            string file = Path.Combine(folder, "workspace.status");
            Controller.Save(file);
            string[] saved = Model.DataInspection.Rows.Cast<DataRow>().Select(r => r["IndicationID"] + ";" + r["Amplitude"] + ";" + r["DTLength"] + ";" + r["Side"]).ToArray();

            Controller.New();
            Field<ICC.UI.Buttons.ToolButton>("cmdMethodUT").PerformClick();
            ToolStripItem recent = Field<ToolStripMenuItem>("mnuFileRecent").DropDownItems[0];
            Assert.Equal(file, recent.Tag);
            recent.PerformClick();

            Assert.Equal(saved, Model.DataInspection.Rows.Cast<DataRow>().Select(r => r["IndicationID"] + ";" + r["Amplitude"] + ";" + r["DTLength"] + ";" + r["Side"]).ToArray());
            Assert.Equal(12, saved.Length);
            Assert.Equal(Methods.ET, Model.Method);
            Assert.Equal(DataTypes.ActualLength, Model.DataType);
            Assert.Equal(0.75f, Model.Threshold);
            Assert.False(Model.IsDirty);
            // The controls show the file's threshold and saturation, not the defaults of a method switch.
            Assert.True(Field<ICC.UI.Buttons.ToolButton>("cmdMethodET").Checked);
            Assert.Equal(0.75f, Field<ICC.UI.Graphite.SpinSlider>("valThreshold").Value);
            Assert.Equal(10f, Field<ICC.UI.Graphite.SpinSlider>("valSaturation").Value);
        }

        /// <summary>
        /// A file just opened is unchanged: the grid committing its current cell with the same value, as it does when it
        /// is left or rebound, asks for no save; a value that differs does.
        /// </summary>
        [Fact]
        public void OpenedFileIsUnchangedUntilAValueChanges()
        {
            Controller.Import(Path.Combine(DataFolder, "inspection.csv"));
            string file = Path.Combine(folder, "opened.status");
            Controller.Save(file);
            Controller.Open(file);
            DataGridView grid = Controller.MainForm.DataGrid;
            grid.CurrentCell = grid.Rows[0].Cells["IndicationID"];
            grid.BeginEdit(false);
            grid.CurrentCell = grid.Rows[1].Cells["IndicationID"];
            Controller.ReBindGrid();
            Assert.False(Model.IsDirty);

            Model.DataInspection.Rows[2]["Amplitude"] = 31f;
            Assert.True(Model.IsDirty);
        }

        [Fact]
        public void CsvImportReadsIdHeightAndAmplitude()
        {
            Controller.Import(Path.Combine(DataFolder, "inspection.csv"));

            DataRow[] rows = Model.DataInspection.Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "C1", "C2", "C3" }, rows.Select(r => (string)r["IndicationID"]));
            Assert.Equal(new[] { 0.5f, 0.8f, 1.2f }, rows.Select(r => (float)r["AUTHeight"]));
            Assert.Equal(new[] { 18f, 25f, 30.5f }, rows.Select(r => (float)r["Amplitude"]));
            Assert.Equal(3, Controller.MainForm.DataGrid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        /// <summary>
        /// Edit > Paste writes tab-separated lines into the rows from the current cell on, and adds rows past the last
        /// one; text that doesn't fit a column refuses the whole paste.
        /// </summary>
        [Fact]
        public void PasteFillsRowsFromTheCurrentCell()
        {
            Controller.Import(Path.Combine(DataFolder, "inspection.csv"));
            DataGridView grid = Controller.MainForm.DataGrid;
            ToolStripMenuItem paste = Field<ToolStripMenuItem>("mnuEditPaste");

            grid.CurrentCell = grid.Rows[1].Cells["IndicationID"];
            Clipboard.SetText("X2\tA\t40\nX3\tA\tforty\n");
            paste.PerformClick();
            Assert.Equal("C2", Model.DataInspection.Rows[1]["IndicationID"]);

            Clipboard.SetText("X2\tA\t40\nX3\tA\t41\nX4\tB\t42\n");
            paste.PerformClick();
            grid.CurrentCell = grid.Rows[0].Cells["IndicationID"];

            Assert.Equal(new[] { "C1;;18", "X2;A;40", "X3;A;41", "X4;B;42" },
                Model.DataInspection.Rows.Cast<DataRow>().Select(r => r["IndicationID"] + ";" + r["Operator"] + ";" + r["Amplitude"]));
        }

        /// <summary>Edit > Copy Chart Data copies a line per chart point; a chart with no points copies no text.</summary>
        [Fact]
        public void CopyChartDataCopiesALinePerPoint()
        {
            ToolStripMenuItem copy = Field<ToolStripMenuItem>("mnuEditCopyChartData");
            Controller.ShowNoProcessor();
            copy.PerformClick();
            Assert.False(Clipboard.ContainsText());

            Controller.Import(Path.Combine(DataFolder, "inspection.xls"));
            Controller.StartChartAhatvsA();
            copy.PerformClick();
            int points = Controller.MainForm.html.Chart.Series.Sum(s => s.Points.Count);
            Assert.True(points > 0);
            Assert.Equal(points, Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        /// <summary>
        /// A workbook that is not in the program's own layout goes to the column mapping: sheet columns are dropped on
        /// the grid's columns; a column whose text doesn't fit the grid column is refused (its button turns red) and
        /// the rest is imported.
        /// </summary>
        [Fact]
        public void ColumnMappingRefusesAColumnThatDoesNotFit()
        {
            string[] buttons = null;
            WhenShown(f => f is frmImportExcel, form =>
            {
                DataGridView grid = ((ViewInspectionData)form.Controls.Find("viewInspection", true)[0]).DataGrid;
                void Drop(int sheetColumn, string column)
                {
                    var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == column).Index, -1, false);
                    var at = grid.PointToScreen(new System.Drawing.Point(cell.Left + 2, cell.Top + 2));
                    var drop = new DragEventArgs(new DataObject(sheetColumn.ToString()), 0, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.Copy);
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { drop });
                }
                Drop(0, "IndicationID");
                Drop(1, "DTLength");
                Drop(2, "Amplitude");
                Drop(3, "AUTLength");
                buttons = form.Controls.Find("panel1", true)[0].Controls.Cast<Control>().Select(b => b.Text + (b.BackColor == System.Drawing.Color.Red ? " refused" : "")).ToArray();
                ((Button)form.Controls.Find("cmdOK", true)[0]).PerformClick();
            });
            Controller.Import(Path.Combine(DataFolder, "plain.xls"));

            Assert.Equal(new[] { "Indication", "Size", "Signal", "Note refused" }, buttons);
            DataRow[] rows = Model.DataInspection.Rows.Cast<DataRow>().ToArray();
            Assert.Equal(12, rows.Length);
            Assert.Equal(new object[] { "P4", 1.2f, 30f }, new[] { rows[3]["IndicationID"], rows[3]["DTLength"], rows[3]["Amplitude"] });
            Assert.All(rows, r => Assert.True(r.IsNull("AUTLength")));
        }

        /// <summary>A workbook in the program's layout with a column missing: the import says what it could not read.</summary>
        [Fact]
        public void ImportReportsAWorkbookWithAMissingColumn()
        {
            string report = null;
            WhenShown(f => f != Controller.MainForm, form =>
            {
                report = form.Text;
                form.Close();
            });
            Controller.Import(Path.Combine(DataFolder, "inspection-missing-column.xls"));

            Assert.Equal("Import STATUS Worksheet", report);
            Assert.Equal(0, Model.DataInspection.Rows.Count);
        }

        /// <summary>
        /// Tools > Recommend Model compares only fits of the same response: the four hit/miss links by their own AIC; â vs. a,
        /// whose likelihood is of the signal itself, is listed apart and not ranked against them, even where its AIC is
        /// lower. A link whose likelihood is NaN is listed as failed, not as the best fit.
        /// </summary>
        [Fact]
        public void RecommendModelRanksOnlyTheHitMissLinks()
        {
            Controller.Import(Path.Combine(DataFolder, "inspection.xls"));
            Field<ICC.UI.Buttons.ToolButton>("cmdMethodET").PerformClick();
            foreach (DataRow row in Model.DataInspection.Rows.Cast<DataRow>().ToList())
            {
                // Signals in volts around the threshold of 0.9 V.
                row["Amplitude"] = (float)row["Amplitude"] / 50f;
                for (int copy = 1; copy <= 2; copy++)
                {
                    DataRow added = Model.DataInspection.NewRow();
                    added.ItemArray = row.ItemArray;
                    added["GUID"] = Guid.NewGuid().ToString();
                    added["Amplitude"] = (float)row["Amplitude"] + (copy == 1 ? -0.15f : 0.15f);
                    Model.DataInspection.Rows.Add(added);
                }
            }
            Field<ICC.UI.Graphite.SpinSlider>("valThreshold").Value = 0.9f;
            Field<ICC.UI.Buttons.ToolButton>("cmdActualHeight").PerformClick();
            string[][] fits = null;
            string recommended = null;
            WhenShown(f => f is frmRecomendModel, form =>
            {
                fits = ((ListView)form.Controls[0]).Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                recommended = form.Controls[1].Text;
                form.Close();
            });
            Field<ToolStripMenuItem>("mnuToolsRecomendModel").PerformClick();

            Assert.Equal(new[] { "â vs. a", "Logit", "LogLog", "Probit", "CLogLog" }, fits.Select(f => f[0]));
            Assert.DoesNotContain(fits, f => f[1] == "0.000" && f[2] == "-1.000");
            string[][] links = fits.Skip(1).Where(f => f[1] != "failed").ToArray();
            Assert.Equal("Recommended hit/miss model: " + links.OrderBy(f => double.Parse(f[1])).First()[0], recommended);
            Assert.True(double.Parse(fits[0][1]) < links.Min(f => double.Parse(f[1])));
        }
    }
}
