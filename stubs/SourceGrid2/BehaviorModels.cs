// Stand-in for the SourceGrid2 grid library: behaviour models, which a cell's clicks and pointer pass through.
using System.Collections.Generic;
using System.Linq;
using SourceGrid2.Cells;

namespace SourceGrid2.BehaviorModels
{
    public interface IBehaviorModel
    {
        void OnClick(PositionEventArgs e);
    }

    public class BehaviorModelCollection : List<IBehaviorModel>
    {
    }

    /// <summary>Shows the cell's <see cref="ICellToolTipText"/> text while the pointer is over it (the grid asks for it).</summary>
    public class ToolTipText : IBehaviorModel
    {
        public static readonly ToolTipText Default = new ToolTipText();

        public virtual void OnClick(PositionEventArgs e) { }

        public static string GetText(ICellVirtual cell, Position position) =>
            cell.Behaviors.OfType<ToolTipText>().Any() ? (cell as ICellToolTipText)?.GetToolTipText(position) : null;
    }

    /// <summary>A click on a check box cell turns its value over.</summary>
    public class CheckBox : IBehaviorModel
    {
        public static readonly CheckBox Default = new CheckBox();

        public virtual void OnClick(PositionEventArgs e)
        {
            if (e.Cell is ICellCheckBox checkBox && checkBox.GetCheckBoxStatus(e.Position).CheckEnable)
            {
                checkBox.SetCheckedValue(e.Position, !checkBox.GetCheckedValue(e.Position));
                e.Cell.Grid?.Invalidate();
            }
        }
    }

    /// <summary>Column or row resizing with the pointer, in the given directions (None: fixed).</summary>
    public class Resize : IBehaviorModel
    {
        public Resize(CellResizeMode mode) => ResizeMode = mode;

        public CellResizeMode ResizeMode { get; }

        public virtual void OnClick(PositionEventArgs e) { }
    }

    /// <summary>A cell that acts as a push button: the click reaches the cell, nothing else happens.</summary>
    public class Button : IBehaviorModel
    {
        public static readonly Button Default = new Button();

        public virtual void OnClick(PositionEventArgs e) { }
    }

    /// <summary>Header behaviour: a group of behaviours applied in order.</summary>
    public class Header : IBehaviorModel
    {
        public Header(params IBehaviorModel[] behaviors) => Behaviors = behaviors;

        public IBehaviorModel[] Behaviors { get; }

        public virtual void OnClick(PositionEventArgs e)
        {
            foreach (var behavior in Behaviors)
                behavior.OnClick(e);
        }
    }
}
