/*
 * Edits one continuity coefficient per profile in a virtual grid with a name column and an
 * editable value column. GetCell returns column headers for row 0 and one of two shared cell
 * objects for data rows, so every value cell uses the same editor. Edits on ColValue are forwarded
 * to OnValueChanged. Reload sizes the grid to the source plus a header row, then fits column
 * widths and height.
 */
using MelteRio.Controls.Grid;
using MelteRio.Data.Input;
using SourceGrid2;
using SourceGrid2.DataModels;
using SourceGrid2.Cells;
using StatUs.UI.Controls.Grids.Base;
using System.Drawing;
using System.Windows.Forms;

namespace StatUs.UI.Controls.Grids
{
    public class GridKnerIndividual: BaseGrid<SelectedValueView>
    {
        /// <summary>
        /// Shared by every non-value data cell; GetCell picks the cell for each position, so
        /// nothing is stored per row.
        /// </summary>
        readonly BaseCell<SelectedValueView, GridKnerIndividual> cell;
        readonly BaseCell<SelectedValueView, GridKnerIndividual> cellValue;

        public GridKnerIndividual() : base()
        {
            VisibleColumns = new FColumn<SelectedValueView>[] {
                new FColumn<SelectedValueView>("Профиль")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => i.Name
                },
                ColValue = new FColumn<SelectedValueView>("Кнер", "Коэффициент неразрезности вертикального профиля")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.Value
                }
            };
            AllColumns = VisibleColumns;
            // ColValue is assigned inside the array above, before this subscription and before
            // GetCell compares columns to it by reference.
            ColValue.ValueChanged += (s, e) => OnValueChanged(s, e);

            cell = new BaseCell<SelectedValueView, GridKnerIndividual>(this);
            // EditableMode.AnyKey lets typing any key start editing a value cell.
            cellValue = new BaseCell<SelectedValueView, GridKnerIndividual>(this)
            {
                TextAlignment = ContentAlignment.MiddleCenter,
                DataModel = new EditorTextBox(typeof(string))
                {
                    EditableMode = EditableMode.AnyKey
                }
            };
            
            Selection.SelectionMode = GridSelectionMode.Column;
            Init();
            Reload(null);
        }

        [System.ComponentModel.Browsable(false)]
        public FColumn<SelectedValueView> ColValue { get; }
        
        public void Reload(SelectedValueView[] source)
        {
            Source = source;
            // The extra row is the header: 3 items give Redim(4, 2), and a null source gives the
            // header row alone.
            int nRow = (source?.Length ?? 0) + 1;
            this.Redim(nRow, VisibleColumns.Length);            
            for (int col = 0; col < ColumnsCount; col++)
            {
                Columns[col].AutoSizeMode = VisibleColumns[col].AutoSizeMode;
            }
            AutoSizeAll();
            StretchColumnsToFitWidth();
            // Height is fitted to the rows only when at least one data row exists.
            if (Rows.Count > 1) Height = HeightRows;
        }

        public override ICellVirtual GetCell(int p_iRow, int p_iCol)
        {
            if (p_iRow == 0)
            {
                return VisibleColumns[p_iCol];
            }
            else
            if (VisibleColumns[p_iCol] == ColValue)
            {
                return cellValue;
            }
            else
            {
                return cell;
            }
        }
    }
}
