/*
 * An FColumn that carries a PropertyInfo and turns grid clicks on the column into a Click event.
 */
using System.Reflection;

namespace MelteRio.Controls.Grid
{
    public class FPropertyColumn<TItem> : FColumn<TItem>
    {
        public PropertyInfo PropertyInfo { get; set; }

        /// <summary>   Occurs when an item is clicked. </summary>
        public event SourceGrid2.PositionEventHandler Click;

        public FPropertyColumn(string caption) : base(caption) {}

        public FPropertyColumn(string caption, string toolTipText) : base(caption, toolTipText) {}

        public override void OnClick(SourceGrid2.PositionEventArgs e)
        {
            // Only raises Click; the base OnClick is not called.
            if (Click != null) Click(this, e);
        }
    }
}
