/*
 * Shows a selectable grid of lengths in millimetres. Each int from the caller is wrapped in a
 * BracketWidths.ViewModel row, and the caller's value-based selection rule is adapted to the
 * row-based Reload of GridSelect.
 */
using System;
using System.Drawing;
using StatUs.UI.Controls.Grids.Base;
using System.Linq;
using MelteRio.Settings;
using MelteRio.Controls.Grid;
using MelteRio.Services;
using SourceGrid2;

namespace StatUs.UI.Controls.Grids
{
    public class GridBracketWidths :
        GridSelect<BracketWidths.ViewModel>
    {
        public GridBracketWidths()
        {
            AllColumns = new FColumn<BracketWidths.ViewModel>[]
            {
                ColIsAllSelected,
                new FColumn<BracketWidths.ViewModel>("Длина, мм") 
                {
                    GetCellValue = (i) => i.Value,
                    TextAlignment = ContentAlignment.MiddleLeft
                }
            };
            this.Init();
        }

        /// <summary>
        /// The isSelect callback receives the raw length and the position, not the row object. For
        /// example, source {300, 450} gives two rows, and isSelect is asked about 300 and 450. A
        /// null source throws in Select before Reload is reached.
        /// </summary>
        public void Reload(int[] source, Func<int, int, bool> isSelect)
        {
            var source1 = source.Select(i => new BracketWidths.ViewModel { Value = i }).ToArray();
            Reload(source1,
                (vm, pos) =>
                {
                    // This checks the original array, not the row. When source is empty, the
                    // predicate answers true without ever consulting isSelect.
                    if (!source.Any())
                        return true;
                    return isSelect.Invoke(vm.Value, pos);
                },
                null);
        }
    }
}
