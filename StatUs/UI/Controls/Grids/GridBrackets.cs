/*
 * Lists brackets with a select-all column, grade and design resistance. The tooltip names the
 * bracket, its fastening for the current anchor and its alloy. When NoShowWidth is set, names
 * without width are shown and brackets sharing such a name collapse to one row.
 */
using SourceGrid2;
using System;
using System.Drawing;
using System.Linq;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using MelteRio;
using StatUs.UI.Controls.Grids.Base;
using SourceGrid2.BehaviorModels;

namespace StatUs.UI.Controls.Grids 
{
    public class GridBrackets: GridSelect<BracketDB>
    {
        /// <summary>
        /// Set by the four-argument Reload and read by GetToolTipText through AnkerTextFull, so
        /// tooltips follow the anchor of the latest load.
        /// </summary>
        Anker anker;

        public GridBrackets() : base()
        {
            AllColumns = new FColumn<BracketDB>[] {
                ColIsAllSelected,
                new FColumn<BracketDB>("Марка")
                {
                    TextAlignment = ContentAlignment.MiddleLeft,
                    GetCellValue = i => NoShowWidth ? i.NoWidthFullName : i.FullName
                },
                new FColumn<BracketDB>("Ry, МПа","Расчётное сопротивление")
                {
                    AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize,
                    GetCellValue = i => i.R2
                }
            };
            // Only Init runs here; data arrives through the four-argument Reload below.
            Init();
        }

        public bool NoShowWidth { get; set; }

        public void Reload(BracketDB[] source, Func<BracketDB, int, bool> isSelect, Func<BracketDB, int, bool> noStandard, Anker anker)
        {
            this.anker = anker;
            // Deduplication keeps the first bracket for each NoWidthFullName in source order, so
            // names K1, K1, K2 give two rows: the first K1 and K2. Source must not be null on this
            // path, since Select is called on it.
            if (NoShowWidth)
            {
                string[] names = source
                    .Select(br => br.NoWidthFullName)
                    .Distinct()
                    .ToArray();
                source = names
                    .Select(name => source.First(br => br.NoWidthFullName == name))
                    .ToArray();
            }
            Reload(source, isSelect, noStandard);            
        }

        public override string GetToolTipText(SourceGrid2.Position pPosition)
        {
            BracketDB val = Source[pPosition.Row - 1];
            return "Кронштейн: " + (NoShowWidth ? val.NoWidthName : val.Text) + "\n"
                + "Крепление " + val.AnkerTextFull(anker) + ".\n"  
                + "Сплав: " + val.AlloyDB.Text;
        }       
    }
}
