/*
 * Turns the base cell into a boolean check box cell with a bool data model, a check box look and a
 * check box behaviour. A written value is not stored by the cell; it is raised as ValueChanged for
 * a subscriber to apply.
 */
using System.Drawing;
using SourceGrid2;
using SourceGrid2.Cells;

namespace StatUs.UI.Controls.Grids.Base {
    public abstract class BaseCheckBoxCell<TItem, TGrid> : BaseCell<TItem, TGrid>
        , ICellCheckBox

        where TItem : class
        where TGrid : BaseGrid<TItem> {

        protected BaseCheckBoxCell(TGrid grid) : base(grid) {
            this.DataModel = new SourceGrid2.DataModels.DataModelBase(typeof(bool));

            // This replaces the base constructor's visual model, so these borders are black
            // instead of the grid's border colour.
            var visualModel = new SourceGrid2.VisualModels.CheckBox();
            visualModel.FocusBorder = visualModel.SelectionBorder = visualModel.Border
                = new RectangleBorder(new Border(Color.Black, 1), new Border(Color.Black, 1));
            this.VisualModel = visualModel;

            Behaviors.Add(SourceGrid2.BehaviorModels.CheckBox.Default);
        }

        public event ValueChangedEventHandler ValueChanged;
        public override void SetValue(Position p_Position, object p_Value) {
            // The base write to the column is bypassed; if nothing subscribes, the value is
            // dropped.
            ValueChanged?.Invoke(this, new ValueChangedEventArgs(p_Position,
                    this, p_Value));
        }

        public virtual bool GetCheckedValue(Position p_Position) {
            // Unboxing needs GetValue to return a bool; a null or a formatted date string throws.
            return (bool)GetValue(p_Position);
        }
        public virtual void SetCheckedValue(Position p_Position, bool p_bChecked) {
            // Nothing happens when the data model is missing or editing is disabled.
            if (null != DataModel && DataModel.EnableEdit) {
                DataModel.SetCellValue(this, p_Position, p_bChecked);
            }
        }
        public virtual CheckBoxStatus GetCheckBoxStatus(Position p_Position) {
            return new CheckBoxStatus(DataModel.EnableEdit, GetCheckedValue(p_Position), null);
        }
        /// <summary>
        /// With no display text, only the box itself is drawn.
        /// </summary>
        public override string GetDisplayText(Position p_Position) => null;
    }
}
