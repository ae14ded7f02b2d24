/*
 * A selectable virtual grid in which each row's selection state is computed by an isSelect(item,
 * index) callback rather than stored. Reload supplies the items and callbacks, recomputes the
 * visible columns and sizes the grid. GetCell hands out the header column itself for row 0 and a
 * few shared cell instances for data rows. Back colour combines isSelect with the optional
 * noStandard callback. ColumnHeaderWithCheckBox is a header whose checkbox mirrors the grid's
 * IsAllCheck, and changes from it and the row checkboxes are forwarded to the grid's ValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MelteRio.Controls.Grid;
using SourceGrid2;
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.DataModels;
using SourceGrid2.VisualModels;
using Border = SourceGrid2.Border;

namespace StatUs.UI.Controls.Grids.Base
{
    /// <summary>
    /// Its checked state is never stored; every read asks the grid whether all rows are selected.
    /// </summary>
    public class ColumnHeaderWithCheckBox<T> : FColumn<T>, ICellCheckBox
    {
        readonly ICheckAllGrid grid;
        public ColumnHeaderWithCheckBox(ICheckAllGrid grid, string caption = null, string toolTipText = null) : base(caption, toolTipText)
        {
            this.grid = grid;
            DataModel = new DataModelBase(typeof(bool));
            VisualModel = new CheckBoxVisualModel(Color.Black);
            Behaviors.Add(SourceGrid2.BehaviorModels.CheckBox.Default);
            AutoSizeMode = AutoSizeMode.EnableAutoSize;
        }

        public override object GetValue(Position p_Position) => grid.IsAllCheck;

        public virtual bool GetCheckedValue(Position p_Position) => grid.IsAllCheck;
        /// <summary>
        /// Writes only when the DataModel exists and allows editing; otherwise the click changes
        /// nothing.
        /// </summary>
        public virtual void SetCheckedValue(Position p_Position, bool p_bChecked)
        {
            if (DataModel != null && DataModel.EnableEdit)
            {
                DataModel.SetCellValue(this, p_Position, p_bChecked);
            }
        }

        public virtual CheckBoxStatus GetCheckBoxStatus(Position p_Position) =>
            new CheckBoxStatus(DataModel.EnableEdit, GetCheckedValue(p_Position), null);
        public override string GetDisplayText(Position p_Position) => null;

        /// <summary>
        /// The tooltip offers to clear all when everything is checked, and to select all otherwise.
        /// </summary>
        public override string GetToolTipText(Position p_Position) => grid.IsAllCheck ? "Отменить всё" : "Выбрать всё";
        public override string ToString() => ToolTipText;
    }

    public abstract class GridSelect<TItem> : BaseGrid<TItem>, ICheckAllGrid where TItem: class
    {
        /// <summary>
        /// Both callbacks take the item and its Source index; they are replaced on every Reload.
        /// </summary>
        Func<TItem, int, bool> isSelect;
        Func<TItem, int, bool> noStandard;
        /// <summary>
        /// These three instances are shared by every data row; row-specific values come from the
        /// position passed to them.
        /// </summary>
        private readonly CheckBoxCell checkBoxCell;
        private readonly BaseCell<TItem, GridSelect<TItem>> cell;
        private readonly BaseCell<TItem, GridSelect<TItem>> middleAlignmentCell;

        [Browsable(false)]
        public FColumn<TItem> ColIsSelected { get; } = new FColumn<TItem>("", "Элемент выбран") { AutoSizeMode = AutoSizeMode.EnableAutoSize };

        [Browsable(false)]
        public ColumnHeaderWithCheckBox<TItem> ColIsAllSelected { get; }

        protected GridSelect()
        {
            ColIsAllSelected = new ColumnHeaderWithCheckBox<TItem>(this);
            ColIsAllSelected.ValueChanged += OnValueChanged;
            checkBoxCell = new CheckBoxCell(this);
            checkBoxCell.ValueChanged += OnValueChanged;
            cell = new BaseCell<TItem, GridSelect<TItem>>(this);

            middleAlignmentCell = new BaseCell<TItem, GridSelect<TItem>>(this)
            {
                TextAlignment = ContentAlignment.MiddleCenter
            };
            Selection.SelectionMode = GridSelectionMode.Row;
        }

        /// <summary>
        /// Source, the callbacks and VisibleColumns are set before Redim because GetCell and
        /// GetCellBackColor read them. With 5 items and 4 visible columns the grid becomes 6 rows
        /// by 4 columns. A null source leaves only the header row.
        /// </summary>
        public void Reload(TItem[] source, Func<TItem, int, bool> isSelect, Func<TItem, int, bool> noStandard = null)
        {
            Source = source;
            this.isSelect = isSelect;
            this.noStandard = noStandard;

            checkBoxCell.Reload(isSelect);
            VisibleColumns = AllColumns.Where(c => c.Visible).ToArray();

            Redim((source?.Length ?? 0) + 1, VisibleColumns.Length);
            for (int i = 0; i < ColumnsCount; i++)
            {
                // Grid columns and VisibleColumns match by index, so each grid column takes its
                // FColumn's autosize mode.
                Columns[i].AutoSizeMode = VisibleColumns[i].AutoSizeMode;
            }
            AutoSizeAll();
            StretchColumnsToFitWidth();
            Height = HeightRows;
        }

        [Browsable(false)]
        public bool IsAllCheck
        {
            get
            {
                // False when there is no data or no callback. An empty Source returns true because
                // the loop never runs.
                if (Source == null) return false;
                if (isSelect == null) return false;
                for (int i = 0; i < Source.Length; i++)
                {
                    if (!isSelect(Source[i],i)) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// pos is a Source index, not a grid row.
        /// </summary>
        public bool IsSelected(int pos) => isSelect?.Invoke(Source[pos], pos) ?? false;

        public override ICellVirtual GetCell(int p_iRow, int p_iCol)
        {
            if (p_iRow == 0)
            {
                return VisibleColumns[p_iCol];
            }
            // Both the per-row selection column and the select-all column show the shared checkbox
            // cell in data rows.
            if (VisibleColumns[p_iCol] == ColIsSelected || VisibleColumns[p_iCol] == ColIsAllSelected)
            {
                return checkBoxCell;
            }
            if (VisibleColumns[p_iCol].TextAlignment == ContentAlignment.MiddleCenter)
            {
                return middleAlignmentCell;
            }
            return cell;
        }

        #region CellArea
        public override Color GetCellBackColor(Position p_CellPosition, DrawCellStatus p_Status)
        {
            try
            {
                int row = p_CellPosition.Row - 1;
                // Row 0 gives index -1, which throws; like any failure here, it is reported and
                // painted white.
                var item = Source[row];
                bool isSelected = isSelect?.Invoke(item, row) ?? false;
                bool isNonStandard = noStandard?.Invoke(item, row) ?? false;

                // Два варианта выделения
                if (isNonStandard)
                {
                    // если пользовательское выделение
                    return isSelected ? Color.FromArgb(255, 128, 0) : Color.FromArgb(239, 197, 154);
                }
                // если стандартное выделение
                return isSelected ? Color.FromArgb(91, 210, 255) : CellBackColor;
            }
            catch (Exception ex)
            {
                Error(ex);
                return Color.White;
            }
         
        }

        private class CheckBoxCell : BaseCheckBoxCell<TItem, GridSelect<TItem>>
        {
            Func<TItem, int, bool> isSelect;

            public CheckBoxCell(GridSelect<TItem> grid) : base(grid)
            {
            }

            public void Reload(Func<TItem, int, bool> isSelect)
            {
                this.isSelect = isSelect;
            }

            /// <summary>
            /// Returns the isSelect result, or null when no callback has been loaded; a failure is
            /// reported and gives false.
            /// </summary>
            public override object GetValue(Position p_Position)
            {
                try
                {
                    int row = p_Position.Row - 1;
                    var item = grid.Source[row];
                    return isSelect?.Invoke(item,row);
                }
                catch (Exception ex)
                {
                    Error(ex);
                    return false;
                }
            }
        } 
        #endregion
    }

}
