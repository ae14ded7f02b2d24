// Stand-in for the SourceGrid2 grid library: the cell interfaces and the virtual cells. A virtual cell holds
// no value of its own: one cell object serves many positions and is asked for the value of each.
using System.Drawing;
using SourceGrid2.BehaviorModels;
using SourceGrid2.Cells;
using SourceGrid2.DataModels;
using SourceGrid2.VisualModels;

namespace SourceGrid2.Cells
{
    public interface ICellVirtual
    {
        GridVirtual Grid { get; }
        Common VisualModel { get; set; }
        DataModelBase DataModel { get; set; }
        BehaviorModelCollection Behaviors { get; }
        object GetValue(Position p_Position);
        void SetValue(Position p_Position, object p_Value);
        string GetDisplayText(Position p_Position);
        void StartEdit(Position p_Position, object p_NewStartEditValue);
        void OnClick(PositionEventArgs e);
    }

    public interface ICellSortableHeader
    {
        SortStatus GetSortStatus(Position p_Position);
        void SetSortMode(Position p_Position, GridSortMode p_Mode);
    }

    public interface ICellToolTipText
    {
        string GetToolTipText(Position p_Position);
    }

    public interface ICellCheckBox
    {
        bool GetCheckedValue(Position p_Position);
        void SetCheckedValue(Position p_Position, bool p_bChecked);
        CheckBoxStatus GetCheckBoxStatus(Position p_Position);
    }

    /// <summary>A cell whose back colour depends on its position and state; the visual models ask it when drawing.</summary>
    public interface IMultiColorCell
    {
        Color GetBackColor(Position p_CellPosition, DrawCellStatus p_Status);
    }

    /// <summary>A cell whose font depends on its position; the visual models ask it when drawing and sizing.</summary>
    public interface IMultiFontCell
    {
        Font GetFont(Position p_CellPosition);
    }
}

namespace SourceGrid2.Cells.Virtual
{
    public abstract class CellVirtual : ICellVirtual
    {
        protected GridVirtual m_Grid;
        Common visualModel = new Common();

        public GridVirtual Grid => m_Grid;

        public Common VisualModel
        {
            get => visualModel;
            set => visualModel = value ?? new Common();
        }

        public DataModelBase DataModel { get; set; }

        public BehaviorModelCollection Behaviors { get; } = new BehaviorModelCollection();

        public void BindToGrid(GridVirtual grid) => m_Grid = grid;

        public abstract object GetValue(Position p_Position);

        public abstract void SetValue(Position p_Position, object p_Value);

        public virtual string GetDisplayText(Position p_Position)
        {
            object value = GetValue(p_Position);
            return DataModel != null ? DataModel.ValueToDisplayString(value) : value?.ToString();
        }

        /// <summary>Opens the data model's editor over the cell, unless OnEditStarting cancels.</summary>
        public virtual void StartEdit(Position p_Position, object p_NewStartEditValue)
        {
            if (DataModel == null || m_Grid == null || !DataModel.EnableEdit) return;
            var e = new PositionCancelEventArgs(p_Position, this);
            OnEditStarting(e);
            if (!e.Cancel)
                DataModel.StartEdit(m_Grid, this, p_Position, p_NewStartEditValue);
        }

        public virtual void OnEditStarting(PositionCancelEventArgs e) { }

        /// <summary>Passes the click on to the cell's behaviours (check box toggling, header...).</summary>
        public virtual void OnClick(PositionEventArgs e)
        {
            foreach (var behavior in Behaviors.ToArray())
                behavior.OnClick(e);
        }

        // Style shortcuts: they change this cell's own copy of its visual model.
        Common Own()
        {
            if (visualModel.IsReadOnly) visualModel = (Common)visualModel.Clone(false);
            return visualModel;
        }

        public ContentAlignment TextAlignment { get => visualModel.TextAlignment; set => Own().TextAlignment = value; }
        public RectangleBorder Border { get => visualModel.Border; set => Own().Border = value; }
        public Color BackColor { get => visualModel.BackColor; set => Own().BackColor = value; }
        public Color ForeColor { get => visualModel.ForeColor; set => Own().ForeColor = value; }
        public Font Font { get => visualModel.Font; set => Own().Font = value; }
    }

    /// <summary>A header cell: sortable, drawn with the header style.</summary>
    public abstract class ColumnHeader : CellVirtual, ICellSortableHeader
    {
        protected ColumnHeader()
        {
            VisualModel = new Common { BackColor = SystemColors.Control, TextAlignment = ContentAlignment.MiddleCenter };
            Behaviors.Add(BehaviorModels.Button.Default);
        }

        public virtual SortStatus GetSortStatus(Position p_Position) => new SortStatus(GridSortMode.None, false);

        public virtual void SetSortMode(Position p_Position, GridSortMode p_Mode) { }
    }
}

namespace SourceGrid2
{
    /// <summary>A cell that keeps its own value.</summary>
    public class Cell : Cells.Virtual.CellVirtual
    {
        object value;

        public override object GetValue(Position p_Position) => value;

        public override void SetValue(Position p_Position, object p_Value) => value = p_Value;
    }
}
