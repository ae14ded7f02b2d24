using System.Windows.Forms;
using MelteRio.Data;

namespace StatUs.UI.Controls.Grids
{
    /// <summary>
    /// The table of one group of maximum-step variants (the grid of MaxBracketVStepControl). Its context menu is the
    /// work window's scheme menu, which takes the scheme of the current row from SelectedItem.
    /// </summary>
    public class GridMaxVStepResults : DataGridView
    {
        /// <summary> The schemes shown, one a row. </summary>
        public Schema[] Schems { get; set; }

        public Schema SelectedItem
        {
            get
            {
                var row = CurrentCell?.RowIndex ?? -1;
                return Schems != null && row >= 0 && row < Schems.Length ? Schems[row] : null;
            }
        }
    }
}
