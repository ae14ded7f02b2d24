/*
 * Shows a modal dialog where the user maps columns of an Excel worksheet onto the inspection grid,
 * then loads the mapped values into the main form's data. Picking a sheet reads its used range
 * into _sheetData, and RefreshAll then rebuilds the preview: the raw sheet in SheetDG with
 * draggable column captions above it, and an empty copy of the inspection table below. Dropping a
 * caption on an inspection column records the pair in _gridToSheet. Each refresh pastes every
 * recorded column into the preview and marks in red any column that fails validation. OK calls
 * Model.New and replays the same mapping against the main form's grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using ICC.UI;
using ICC.UI.Buttons;
using ICC.UI.Lists;
using ICC.Services;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using DataTable = System.Data.DataTable;
using Point = System.Drawing.Point;

namespace STATUS
{
    public partial class frmImportExcel : Form
    {
        /// <summary>
        /// Entry point for the import. The workbook must be set before Init, because Init
        /// enumerates its worksheets. The using block disposes the form once the modal dialog
        /// closes.
        /// </summary>
        static public void ImportExcel(Workbook exWorkbook)
        {
            using (frmImportExcel form = new frmImportExcel())
            {
                form._exWorkbook = exWorkbook;
                form.Init();
                form.ShowDialog(Controller.MainForm);
            }
        }

        //  Object declarations
        private bool _firstRowContainsHeaders = true;
        private Workbook _exWorkbook;
        private object[,] _sheetData = null;
        /// <summary>
        /// Holds the worksheets in the same order as the cboSheet items, so a combo index also
        /// indexes this list.
        /// </summary>
        private List<Worksheet> _sheets = new List<Worksheet>();
        /// <summary>
        /// Maps an inspection grid column index (key) to a zero-based sheet column index (value).
        /// Each grid column takes at most one source column, and a later drop on the same grid
        /// column replaces the earlier one.
        /// </summary>
        private Dictionary<int, int> _gridToSheet = new Dictionary<int, int>();

        /// <summary>
        /// The 26 letters serve as the digits when MakeExcelColName builds column captions.
        /// </summary>
        const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        //  Methods
        public frmImportExcel()
        {
            InitializeComponent();

            // The inner DataGrid gets its own drag handlers because drops land on the grid rather
            // than on the user control that hosts it.
            viewInspection.DataGrid.DragOver += (sender, args) => { args.Effect = DragDropEffects.Copy; } ;
            viewInspection.DataGrid.DragDrop += new DragEventHandler((sender, args) => { viewInspectionData1_DragDrop(sender, args); });
            // DataTable.Clone copies only the schema, so the preview grid starts with the
            // inspection columns and no rows.
            BindingSource bindingSource = new BindingSource() { DataSource = Model.DataInspection.Clone() };
            viewInspection.DataGrid.DataSource = bindingSource;

            viewInspection.DataGrid.AllowDrop = true;
            viewInspection.AllowDrop = true;

        }

        private Worksheet CurrentSheet
        {
            get
            {
                // Returns null when nothing is selected or the index has no matching worksheet.
                if (cboSheet.SelectedIndex >= _sheets.Count || cboSheet.SelectedIndex < 0) return null;
                else return _sheets[cboSheet.SelectedIndex];
            }
        }

        private string GetSheetDataString(object[,] data, int i, int j)
        {
            if (data[i, j] == null) return "";
            else return data[i, j].ToString();
        }

        private object[,] SheetData
        {
            get
            {
                return _sheetData;
            }
        }

        /// <summary>
        /// Returns the top row of the sheet data as a zero-based list, whatever the array's lower
        /// bounds are, or null when no sheet data is loaded.
        /// </summary>
        private List<object> GetFirstRow()
        {
            object[,] view = SheetData;
            if (view == null) return null;
            else
            {
                List<object> ret = new List<object>();
                for (int j = view.GetLowerBound(1); j <= view.GetUpperBound(1); j++)
                {
                    ret.Add(view[view.GetLowerBound(0), j]);
                }
                return ret;
            }
        }

        private void Init()
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which loads the first sheet's
            // data and triggers the first RefreshAll.
            foreach (Worksheet sh in _exWorkbook.Worksheets)
            {
                cboSheet.Items.Add(sh.Name);
                _sheets.Add(sh);
            }
            cboSheet.SelectedIndex = 0;
        }

        private Dictionary<string, string> VisibleColumns()
        {
            Dictionary<string, string> ret = new Dictionary<string, string>()
            {
              { "IndicationID", "ID" }, { "Operator", "Operator" }, { "Hit", "Hit/Miss" }, { "Amplitude", "Amplitude/Percent" },
              {"AUTPosition", "Position"}, { "AUTLength", "Length"}, { "AUTDepth", "Depth"}, { "AUTHeight", "Height"},
              {"DTPosition", "Height"}, { "DTLength", "Length"}, { "DTDepth", "Depth"}, { "DTHeight", "Height"},
              { "Side", "Side"},{ "Zone", "Zone"},{ "Type", "Type"}
            };
            return ret;
        }

        private DataGridView ViewInspectionDG {
            get {
                return viewInspection.DataGrid;
            }
         }

        /// <summary>
        /// sourceCol is zero-based and is shifted by the array's lower bound. When the first row
        /// holds headers, that row is skipped, so only data cells are collected as strings.
        /// </summary>
        private List<string> GetColumnValues(int sourceCol, int maxCount = 10)
        {
            List<string> values = new List<string>();
            int offset = _firstRowContainsHeaders ? 1 : 0;
            int count = 0;
            for (int i = SheetData.GetLowerBound(0) + offset; i <= SheetData.GetUpperBound(0); i++)
            {
                values.Add(SheetData[i, sourceCol + SheetData.GetLowerBound(1)].ToString());
                if (count >= maxCount) break;
            }

            return values;
        }

        /// <summary>
        /// For each mapping, the source column's values are joined with newlines and pasted into
        /// the grid column at row 0. A validate-only pass runs first, so a column is pasted for
        /// real only when it validates. With drawButtons set, a caption is laid over the mapped
        /// grid column; it is red when validation failed, and clicking it removes the mapping and
        /// refreshes.
        /// </summary>
        private void RefreshColumnHeaderButtons( ViewInspectionData view, List<object> firstRow, DataTable dt, bool drawButtons)
        {
            panel1.Controls.Clear();
            foreach (KeyValuePair<int, int> kvp in _gridToSheet)
            {
                int gridCol = kvp.Key;
                int col = kvp.Value;
                string values = string.Join("\n", GetColumnValues( col));
                bool success = view.PasteRows(view.DataGrid, dt, values, 0, gridCol, validateOnly: true, hack: true);
                if (success)
                    view.PasteRows(view.DataGrid, dt, values, 0, gridCol, hack: true);

                if (drawButtons)
                {
                    FieldListItem flli = new FieldListItem();
                    // Falls back to the letter name when headers are off or the header cell is
                    // null.
                    if (_firstRowContainsHeaders && firstRow[col] != null)
                        flli.Text = firstRow[col].ToString();
                    else
                        flli.Text = MakeExcelColName(col);
                    if (!success)
                        flli.BackColor = Color.Red;
                    flli.Left = ViewInspectionDG.GetCellDisplayRectangle(ViewInspectionDG.Columns[gridCol].DisplayIndex, 0, false).Left;
                    flli.Width = ViewInspectionDG.GetCellDisplayRectangle(ViewInspectionDG.Columns[gridCol].DisplayIndex, 0, false).Width;
                    flli.Click += new EventHandler((sender, args) => { _gridToSheet.Remove(gridCol); RefreshAll(); });
                    panel1.Controls.Add(flli);
                }
   
            }
            ViewInspectionData.RemoveUnsavedRows(view.DataGrid, dt);
        }

        /// <summary>
        /// Copies the sheet rows after the optional header row into sheetDt. The letter-named
        /// columns are added while the first copied row is processed, before LoadDataRow needs
        /// them. If the header row is the only row, no columns are created.
        /// </summary>
        private void RefreshSheetDataTable(object[,] sheetData, DataTable sheetDt)
        {
            int offset = _firstRowContainsHeaders ? 1 : 0;
            for (int i = sheetData.GetLowerBound(0) + offset; i <= sheetData.GetUpperBound(0); i++)
            {
                object[] row = new object[sheetData.GetUpperBound(1) - sheetData.GetLowerBound(1) + 1];
                List<string> values = new List<string>();
                for (int j = sheetData.GetLowerBound(1); j <= sheetData.GetUpperBound(1); j++)
                {
                    // Null cells were already replaced with empty strings when the sheet was
                    // loaded, so ToString does not meet a null here.
                    values.Add(sheetData[i, j].ToString());
                    row[j - sheetData.GetLowerBound(1)] = sheetData[i, j];
                    if (i == sheetData.GetLowerBound(0) + offset)
                    {
                        sheetDt.Columns.Add(MakeExcelColName(j));
                    }
                }
                sheetDt.LoadDataRow(row, true);
            }
        }

        /// <summary>
        /// Binds the sheet preview and places one draggable caption over each sheet column. A
        /// caption is hidden when its column is already mapped.
        /// </summary>
        private void RefreshSheetDataGrid(List<object> firstRow, DataTable sheetDt)
        {
            SheetDG.DataSource = sheetDt;
            SheetDG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SheetDG.RowHeadersVisible = false;
            SheetDG.ColumnHeadersVisible = false;
            ViewInspectionDG.RowHeadersVisible = false;
            viewInspection.UpdateGroupCaptions();

            // An empty preview has no cell rectangles to align captions to, so only the old
            // captions are cleared.
            if (SheetDG.ColumnCount == 0 || SheetDG.RowCount == 0)
            {
                panel2.Controls.Clear();
                return;
            }

            int left = SheetDG.GetCellDisplayRectangle(0, 0, false).Left;
            int right = SheetDG.Right;
            int width = right - left;
            int nRows = firstRow.Count / width;

            panel2.Controls.Clear();

            for (int j = 0; j < firstRow.Count; j++)
            {
                string ss = firstRow[j].ToString();
                FieldListItem fli = new FieldListItem();
                if (_firstRowContainsHeaders && !string.IsNullOrWhiteSpace(firstRow[j].ToString()))
                    fli.Text = firstRow[j].ToString();
                else
                    fli.Text = MakeExcelColName(j);
                panel2.Controls.Add(fli);
                if (_gridToSheet.ContainsValue(j))
                {
                    fli.BackColor = Color.White;
                    fli.Visible = false;
                }

                fli.Left = SheetDG.GetCellDisplayRectangle(j, 0, false).Left;
                fli.Width = SheetDG.GetCellDisplayRectangle(j, 0, false).Width;
                int i = j; //  This is the closure. Must make a copy and refer to that, because simply referring to j doesn't capture the desired value.
                // The drag payload is the zero-based sheet column index as a string, which
                // viewInspectionData1_DragDrop parses back into an int.
                fli.MouseDown += new MouseEventHandler((sender, args)=> { fli.DoDragDrop(i.ToString(), DragDropEffects.Copy); });
            }
        }

        /// <summary>
        /// Rebinds the preview grid to a fresh, empty schema copy before the mappings are
        /// re-pasted, so values from removed mappings disappear.
        /// </summary>
        private void RefreshAll()
        {
            List<object> firstRow = GetFirstRow();
            if (firstRow == null) return;

            BindingSource bindingSource = new BindingSource() { DataSource = Model.DataInspection.Clone() };
            viewInspection.DataGrid.DataSource = bindingSource;

            DataTable dt = new DataTable();
            RefreshColumnHeaderButtons(viewInspection, firstRow, (DataTable)bindingSource.DataSource, true);

            RefreshSheetDataTable(SheetData, dt);
            RefreshSheetDataGrid(firstRow, dt);
        }

        /// <summary>
        /// Builds a spreadsheet-style column name from a zero-based index in bijective base 26. For
        /// example, 0 gives "A" and 25 gives "Z". For 26, the remainder 0 gives "A", num becomes 1
        /// and is decremented to 0, and the next pass prepends "A", giving "AA"; 27 gives "AB" the
        /// same way.
        /// </summary>
        private string MakeExcelColName(int num)
        {
            int charLen = alphabet.Length;
            int pow = 1;
            int result = 0;
            string ret = "";

            while (true)
            {
                pow *= charLen;

                int remainder = num % charLen;
                ret =  alphabet[remainder] + ret;
                num /= charLen;
                // The decrement after the division is what makes the letters run A to Z without a
                // zero digit.
                if (num <= 0) break;

                num--;
                result += pow;
            }

            return ret;
        }



        //  Events
        private void cboSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Worksheet sh = CurrentSheet;
            if (sh is null) 
            {
                _sheetData = null; 
            }
            else
            {
                Range rng = sh.UsedRange;
                // Reads the used range's values; for a multi-cell range this is a two-dimensional
                // array.
                object rawValue = rng.Value[XlRangeValueDataType.xlRangeValueDefault];
                object[,] sheetView = rawValue as object[,];
                if (sheetView is null && rawValue != null)
                {
                    // A single-cell range returns its value directly rather than an array.
                    sheetView = new object[1, 1];
                    sheetView[0, 0] = rawValue;
                }
                if (sheetView is null) 
                {
                    _sheetData = null;
                }
                else
                {
                    for (int i = sheetView.GetLowerBound(0); i <= sheetView.GetUpperBound(0); i++)
                    {
                        for (int j = sheetView.GetLowerBound(1); j <= sheetView.GetUpperBound(1); j++)
                        {
                            // Blank cells come back as null, so they are replaced with empty
                            // strings before later code calls ToString on every cell.
                            if (sheetView[i, j] == null) sheetView[i, j] = "";
                        }
                    }
                    _sheetData = sheetView;

                    RefreshAll();
                }

            }
        }

        /// <summary>
        /// Makes each column named in VisibleColumns visible while the mapped values are pasted
        /// into the main form's grid and Model.DataInspection, then restores each column's earlier
        /// visibility.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            //  Import everything in Model.DataInspection into the MainForm
            Model.New();

            Dictionary<string, bool> columnVisible = new Dictionary<string, bool>();
            Controller.ReBindGrid();

            foreach (string colName in VisibleColumns().Keys)
            {
                columnVisible[colName] = Controller.MainForm.DataViewInspection.DataGrid.Columns[colName].Visible;
                Controller.MainForm.DataViewInspection.DataGrid.Columns[colName].Visible = true;
            }

            // No caption buttons are drawn here, because the captions belong to this dialog's
            // preview rather than to the main form.
            RefreshColumnHeaderButtons(Controller.MainForm.DataViewInspection, GetFirstRow(), Model.DataInspection, drawButtons: false );

            foreach (string colName in VisibleColumns().Keys)
            {
                Controller.MainForm.DataViewInspection.DataGrid.Columns[colName].Visible = columnVisible[colName];
            }

            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Treats the first sheet row as column captions; it is left out of the preview rows and
        /// the pasted values.
        /// </summary>
        private void cmdR1Cols_Click(object sender, EventArgs e)
        {
            _firstRowContainsHeaders = true;
            cmdR1Cols.Checked = true;
            cmdR1Data.Checked = false;
            RefreshAll();
        }

        /// <summary>
        /// Treats the first sheet row as data, so it is previewed and pasted, and captions fall
        /// back to letter names.
        /// </summary>
        private void cmdR1Data_Click(object sender, EventArgs e)
        {
            _firstRowContainsHeaders = false;
            cmdR1Cols.Checked = false;
            cmdR1Data.Checked = true;
            RefreshAll();
        }

        private void viewInspectionData1_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = viewInspection.DataGrid.PointToClient(new Point(e.X, e.Y));
            // The hit test converts the screen coordinates of the drop into a grid column; a
            // negative index means the drop missed every column.
            DataGridView.HitTestInfo h = viewInspection.DataGrid.HitTest(clientPoint.X, clientPoint.Y);
            if (h.ColumnIndex < 0 ) return; //  Not dropped in allowable area.

            int sourceColIdx = int.Parse((string)e.Data.GetData(typeof(System.String)));
  
            _gridToSheet[h.ColumnIndex] = sourceColIdx;

            RefreshAll();
        }

        private void viewInspectionData1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void viewInspectionData1_Load(object sender, EventArgs e)
        {

        }

        private void frmImportExcel_Load(object sender, EventArgs e)
        {
            RefreshAll();
        }
    }
}
