using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ICC.Extensions;
using ICC.UI;

namespace STATUS
{
    public partial class ViewInspectionData : UserControl
    {
        private static Guid lastGuid;
        private bool pasting = false;
        private string pasteData = "";

        public ViewInspectionData()
        {
            InitializeComponent();
            // Only the designer columns show, including the hidden GUID and Filtered columns that
            // paste and painting look up by name.
            gvData.AutoGenerateColumns = false;
            InitFilter();
        }
        private void InitFilter()
        {
            filter.AddField("IndicationID", FieldTypes.String, "ID");
            filter.AddField("Amplitude", FieldTypes.Double, "Amplitude");
            filter.AddField("Noise", FieldTypes.Double, "Noise");
            filter.AddField("AUTPosition", FieldTypes.Double, "Inspected Position");
            filter.AddField("AUTLength", FieldTypes.Double, "Inspected Length");
            filter.AddField("AUTDepth", FieldTypes.Double, "Inspected Depth");
            filter.AddField("AUTHeight", FieldTypes.Double, "Inspected Height");
            filter.AddField("DTPosition", FieldTypes.Double, "Actual Position");
            filter.AddField("DTLength", FieldTypes.Double, "Actual Length");
            filter.AddField("DTDepth", FieldTypes.Double, "Actual Depth");
            filter.AddField("DTHeight", FieldTypes.Double, "Actual Height");
            filter.AddField("Side", FieldTypes.String, "Side");
            filter.AddField("Zone", FieldTypes.String, "Zone");
            filter.AddField("Type", FieldTypes.String, "Type");
            filter.AddField("Operator", FieldTypes.String, "Operator");
            filter.AddField("Hit", FieldTypes.Checkbox, "Hit");
            // Criteria are cleared only after every field is registered.
            filter.ClearCriteria(false);
        }
        public void DeleteRow()
        {
            if (DataGrid.CurrentRow == null) return;
            if (DataGrid.CurrentRow.DataBoundItem == null) return;
            DataRowView drv = (DataRowView)DataGrid.CurrentRow.DataBoundItem;
            if (drv == null) return;
            // The grid row is removed first. Any failure removing drv.Row from
            // Model.DataInspection is ignored.
            DataGrid.Rows.Remove(DataGrid.CurrentRow);
            try
            {
                Model.DataInspection.Rows.Remove(drv.Row);
            }
            catch { }
        }

        internal DataGridView DataGrid
        {
            get { return gvData; }
        }
        internal string FilterWhere
        {
            get { return filter.Where; }
        }
        public bool FilterVisible
        {
            get { return filter.Visible; }
            set { filter.Visible = value; }
        }
        private void gvData_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataRowView drv = (DataRowView)gvData.Rows[e.RowIndex].DataBoundItem;
            // A missing Filtered column or a DBNull value leaves the row colour unchanged.
            if (drv != null && drv.ContainsColumn("Filtered") && drv["Filtered"] is bool && ((bool)drv["Filtered"]))
                gvData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.LightGray;

        }
        private void gvData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            string rowIndex = (e.RowIndex + 1).ToString();

            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };

            // The width is 3 px narrower so the right-aligned number (Far) keeps off the header
            // edge. The number is 1-based.
            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth - 3, e.RowBounds.Height);
            e.Graphics.DrawString(rowIndex, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        private void gvData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateGroupCaptions();
        }
        internal void UpdateGroupCaptions()
        {
            try
            {
                // The left edge is taken from row 0. With no rows this throws, and the catch below
                // leaves both labels where they were.
                lblAUTData.Left = gvData.GetCellDisplayRectangle(gvData.Columns["AUTPosition"].DisplayIndex, 0, false).Left;
                // With the designer widths this is 4 × 60 + 1 = 241 px. lblDT below gets 240.
                lblAUTData.Width = gvData.Columns["AUTPosition"].Width + gvData.Columns["AUTLength"].Width + gvData.Columns["AUTDepth"].Width + gvData.Columns["AUTHeight"].Width + 1;

                lblDT.Left = gvData.GetCellDisplayRectangle(gvData.Columns["DTPosition"].DisplayIndex, 0, false).Left;
                lblDT.Width = gvData.Columns["DTPosition"].Width + gvData.Columns["DTLength"].Width + gvData.Columns["DTDepth"].Width + gvData.Columns["DTHeight"].Width;
            }
            catch { }
        }

        private void gvData_Resize(object sender, EventArgs e)
        {
            UpdateGroupCaptions();
        }

        private void filter_EnterPressed(object Sender)
        {
            // The grid is rebound before the processor refresh, so the refresh sees the filtered
            // rows.
            Controller.ReBindGrid();
            Controller.RefreshCurrentProcessor(false);
        }

        private void filter_Changed(object Sender)
        {
            Controller.ReBindGrid();
            Controller.RefreshCurrentProcessor(false);
        }

        private void gvData_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Every new grid row gets a fresh GUID at once, so PasteRows and RemoveUnsavedRows can
            // match it to a table row. Filtered starts false so RowPrePaint sees a bool.
            lastGuid = Guid.NewGuid();
            e.Row.Cells["GUID"].Value = lastGuid;
            e.Row.Cells["Filtered"].Value = false;
        }
        private void gvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Controller.ReBindGrid();
        }

        private void filter_FilterHightChanged(object Sender)
        {
            // Keeps the docked filter as tall as its criteria.
            filter.Height = filter.FilterHeight;
        }
        public void ClearCriteria()
        {
            filter.ClearCriteria(false);
        }

    public bool PasteRows(DataGridView dg, DataTable dt, string data, int row, int col, bool validateOnly = false, bool hack = false)
    {
        // row and col must name an existing cell. The static overload reads its start row and
        // column offset from CurrentCell.
        DataGrid.CurrentCell = DataGrid.Rows[row].Cells[col];
        return PasteRows(DataGrid, dt, data, validateOnly, hack);
    }
    public static void DeleteRowsByKey(DataTable dt, string colName, string val)
    {
        // Goes back to front because Delete removes Added rows outright, which shifts later
        // indexes.
        for (int i = dt.Rows.Count - 1; i>=0; i--)
        {
            DataRow dr = dt.Rows[i];
            if (dr[colName].ToString() == val)
            {
                dr.Delete();
            }
        }
    }
    // removes any rows present in the datagridview which are not present in the DataTable
    // we hav to add them prior to filling them with stuff.
    // Resolves problem with paste
    // ignores the last row in the grid (the "add new row"
    public static void RemoveUnsavedRows(DataGridView dg, DataTable dt)
    {
        var lst = dt.Rows.Cast<DataRow>().ToList();
        // Goes back to front so removing a row does not shift rows not yet checked. lst is taken
        // once, before any removal.
        for (int i = dg.Rows.Count - 1; i>=0; i--)
        {
            var dgRow = dg.Rows[i];
            var foundRow = lst
                .Where(x => x["GUID"].ToStringWithBlankNull() == dgRow.Cells["GUID"].Value.ToStringWithBlankNull())
                .ToList();
            // if row was added to grid, but not data table delete it..
            if (!foundRow.Any() && !(dgRow.IsNewRow))
                dg.Rows.Remove(dgRow);
        }
    }

    // intelligently handles updating the underlying data table from a dg
    public static bool PasteRows(DataGridView dg, DataTable dt, string data, bool validateOnly = false, bool hack = false)
    {
        // Walks the pasted lines top-down from the current cell. With validateOnly each cell is
        // only converted, so bad text fails the same way without touching the table. Only a
        // FormatException becomes false; any other exception reaches the caller.
        try
        {
            // start with assumption that for the, tab delimited, pasted data
            // that it'll be the columns following the currently selected column...
            // NOTE, the currently selected column may or may be the 0th column in dg.
            //       this means that we need to count visible columns from the 0th column
            //       in the datagridview, then count visible columns (from 0th) in the datatable
            //       and use the computed column offset for processing...
            int currentCellColumnOffset = dg.VisibleColumnOffset(dg.CurrentCell.OwningColumn); // column offset of the currently selected column...          
            List<string> DGVToDTColumns = dg.VisibleColumnToDTColumnName(); // list of all visible datacolumns in the grid with back references to datatable columns

            // split out different rows of data into rows
            // and split rows of data into individual cells..
            string[] rows = data.Replace("\r\n", "\n").Split('\n');

            // Key is the pasted line index, value the GUID of the grid row it lands on. A line
            // that lands on or past the last grid row (the "add new row") gets null, so a table
            // row is created for it.
            var rgs = new Dictionary<int, string>();
            int? colCount = null;

            // map each pasted line to the GUID of the grid row it lands on
            for (int i = 0; i<rows.Count(); i++)
                if (i + dg.CurrentCell.RowIndex >= dg.Rows.Count - 1) rgs[i] = null;
                else if (dg.Rows[i + dg.CurrentCell.RowIndex].Cells["GUID"].Value == null) rgs[i] = null;
                else rgs[i] = dg.Rows[i + dg.CurrentCell.RowIndex].Cells["GUID"].Value.ToString();

            foreach (var guid in rgs)
            {
                int i = guid.Key;
                var guidValue = guid.Value;
                // Blank lines are skipped, such as the empty piece after a trailing '\n'. CRLF
                // line ends are turned into '\n' before the split.
                if (string.IsNullOrWhiteSpace(rows[i])) continue;
                DataRow foundRow = null;
                if (!validateOnly)
                {
                    // validation does not need to know if rows exist or need
                    // to be created.

                    // select row in datatable by guid
                    for (int j = 0; j<dt.Rows.Count; j++)
                    {
                        DataRow r = dt.Rows[j];
                        // value can be null...
                        var rGuid = r["GUID"];
                        string guidEQ = rGuid == null ? "" : rGuid.ToString();
                        // The table may hold the GUID as a Guid or as text, so both are compared
                        // as strings.
                        if (guidEQ == guidValue || (rGuid is Guid && rGuid.ToString() == guidValue))
                        {
                            foundRow = r;
                            break;
                        }
                    }
                    // A new row is made only when the grid row had no GUID. A grid GUID missing
                    // from the table throws below, and that exception is not caught here.
                    if (foundRow == null && guidValue == null)
                    {
                        foundRow = dt.NewRow();
                        foundRow["GUID"] = Guid.NewGuid();
                        if (foundRow.ContainsColumn("Filtered"))
                            foundRow["Filtered"] = false;

                        dt.Rows.Add(foundRow);
                    }
                    if (foundRow == null) throw new ApplicationException("Pasting error, foundRow=null");
                }


                string[] cells = rows[i].Split('\t');
                // The first non-blank line fixes the width. With "1\t2\t3\n4\t5" the second line
                // has 2 cells instead of 3, so the method returns false. Lines written before that
                // stay written.
                colCount = colCount ?? cells.Count(); // set to number of entries in the first line of data
                if (cells.Count() != colCount) return false;// every subsequent row contains a different number of elements...
                // Example: the paste starts at visible offset 13 with 4 cells, so 17 > 15 mapped
                // columns fails.
                if (currentCellColumnOffset + colCount > DGVToDTColumns.Count()) return false; // number of columns in clipboard is greater than columns available in datacolumns

                for (int jj = 0; jj<colCount; jj++)
                {
                    // this is the backing column in the DataTable
                    string columnName = DGVToDTColumns[jj + currentCellColumnOffset];
                    // convert string in paste data to column data type
                    var convertedValue = Convert.ChangeType(cells[jj], dt.Columns[columnName].DataType);
                    if (!validateOnly) foundRow[columnName] = convertedValue;
                }
                // unless this is the repeat pass, drop grid rows that are not in the datatable
                if (!validateOnly && !hack)
                    RemoveUnsavedRows(dg, dt);
            }
        }
        catch (FormatException)
        {
            // column cell conversion on paste failed
            return false;
        }
        return true;
    }

        private void button1_Click(object sender, EventArgs e)
        {
            var bindingSource = DataGrid.DataSource as BindingSource;

            if (bindingSource == null) return;

            bindingSource.RemoveSort();
        }
        private void gvData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var a = 3.0;
        }

        private void gvData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var a = 3.0;
        }

        private void gvData_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            object preValue = DataGrid.CurrentCell.Value;
            // Commits on every dirty change, so values such as the Hit checkbox reach the bound
            // row before the cell is left.
            DataGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            object postValue = DataGrid.CurrentCell.Value;
            var a = 3.0;

            // Ends the pasting state that gvData_DataError set.
            if (pasting) pasting = false;
        }

        private void gvData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var preValue = gvData.CurrentCell.Value;
            var i = 3;
        }

        public void sortCompare(object sender, DataGridViewSortCompareEventArgs args)
        {

        }

        private void gvData_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // While pasting is set, parsing leaves the value alone.
            if (pasting) return;
            var rawValue = e.Value as string;

            if (rawValue == null) return;
            // Text holding a tab or newline is multi-cell clipboard content, not a single value.
            // It is kept in pasteData.
            if (rawValue.Contains("\t") || rawValue.Contains("\n"))
            {
                // we're about to trigger a paste...capture the pasted text
                pasteData = rawValue;
            }
            var postValue = gvData.CurrentCell.Value;
            var _ = 3.0;

        }

        private void gvData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancels the error and reverts the edit instead of letting the exception surface, and
            // marks the grid as pasting.
            e.Cancel = true;
            pasting = true;
            gvData.CancelEdit();
        }

        private void gvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var i = 3;
        }

        private void gvData_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            var i = 3;
        }

        private void gvData_CellErrorTextChanged(object sender, DataGridViewCellEventArgs e)
        {
            var i = 3;

        }


    }
}
