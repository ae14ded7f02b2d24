/*
 * Tests FColumn on a SourceGrid2 virtual grid: display text, auto-size, header drawing and editing
 * a numeric cell. ItemGrid keeps the items and two FColumn<Item> definitions. Row 0 returns the
 * column objects as its cells, and every other row returns one of two shared ItemCell instances,
 * which read through the column's GetCellValue for item row - 1 and write through the column's
 * SetValue. The test subscribes to the value column's ValueChanged to copy an edit into the item,
 * then types into the cell, applies the edit, and checks the item and whether the editor is shown.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MelteRio.Controls.Grid;
using SourceGrid2;
using SourceGrid2.Cells;
using SourceGrid2.Cells.Virtual;
using SourceGrid2.DataModels;
using Xunit;

namespace MelteRio.Tests.Controls
{
    public class FColumnGridTests
    {
        class Item
        {
            public string Name { get; set; }
            public double Value { get; set; }
        }

        // Joined as the program's grids join FColumn (BaseGrid, BaseCell, GridKnerIndividual): row 0 shows
        // the columns themselves, the other rows ask the column's GetCellValue, an edit goes back through
        // the column's SetValue and ValueChanged.
        class ItemGrid : GridVirtual
        {
            /// <summary>
            /// Grid row r (counting from 1) shows item r - 1, because row 0 is the header.
            /// </summary>
            public readonly Item[] Source;
            public readonly FColumn<Item>[] Cols;
            readonly ItemCell nameCell, valueCell;

            public ItemGrid(Item[] source)
            {
                Source = source;
                FixedRows = 1;
                Cols = new[]
                {
                    new FColumn<Item>("Профиль") { GetCellValue = i => i.Name },
                    new FColumn<Item>("Кнер", "Коэффициент неразрезности") { AutoSizeMode = SourceGrid2.AutoSizeMode.MinimumSize, GetCellValue = i => i.Value }
                };
                foreach (var col in Cols) col.BindToGrid(this);
                nameCell = new ItemCell(this);
                // Only the value cells get an editor: a text box for double that starts editing on
                // any key, so typing a character opens it.
                valueCell = new ItemCell(this) { DataModel = new EditorTextBox(typeof(double)) { EditableMode = EditableMode.AnyKey } };
                // Rows are the items plus the header; there is one grid column per FColumn.
                Redim(source.Length + 1, Cols.Length);
                // Grid columns take the auto-size mode set on their FColumn, so "Кнер", with
                // MinimumSize, keeps its sized width when the grid is stretched.
                for (int c = 0; c < ColumnsCount; c++) Columns[c].AutoSizeMode = Cols[c].AutoSizeMode;
            }

            /// <summary>
            /// The cells hold no row of their own, so the same value and name cells serve every
            /// data row and read the row from the Position they are given.
            /// </summary>
            public override ICellVirtual GetCell(int row, int col) => row == 0 ? Cols[col] : col == 1 ? valueCell : nameCell;

            /// <summary>
            /// Sends a key press to the grid as if typed, which opens the editor of the focused
            /// cell.
            /// </summary>
            public void Type(char key) => OnKeyPress(new KeyPressEventArgs(key));
        }

        class ItemCell : CellVirtual
        {
            readonly ItemGrid grid;

            public ItemCell(ItemGrid grid)
            {
                this.grid = grid;
                BindToGrid(grid);
            }

            /// <summary>
            /// p.Row - 1 maps the grid row to the item index; GetCell never routes row 0 here.
            /// </summary>
            public override object GetValue(Position p) => grid.Cols[p.Column].GetCellValue(grid.Source[p.Row - 1]);

            public override void SetValue(Position p, object value) => grid.Cols[p.Column].SetValue(p, value);
        }

        [Fact]
        public void GridShowsTheItemsAndAnEditSetsTheItemsProperty()
        {
            // Sets the en-US culture so that 1.5 displays as "1.5" and "2.75" is parsed with a
            // dot.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var items = new[] { new Item { Name = "П-60", Value = 1.5 }, new Item { Name = "П-80", Value = 2 } };
            using (var form = new Form { ClientSize = new Size(300, 200) })
            {
                var grid = new ItemGrid(items) { Dock = DockStyle.Fill };
                // The test itself copies an edit into the item through ValueChanged, again mapping
                // Row - 1 to the item.
                grid.Cols[1].ValueChanged += (s, e) => items[e.Position.Row - 1].Value = (double)e.Value;
                form.Controls.Add(grid);
                form.Show();
                grid.AutoSizeAll();
                grid.StretchColumnsToFitWidth();

                Assert.Equal("Кнер", grid.GetCell(0, 1).GetDisplayText(new Position(0, 1)));
                Assert.Equal("П-80", grid.GetCell(2, 0).GetDisplayText(new Position(2, 0)));
                Assert.Equal("1.5", grid.GetCell(1, 1).GetDisplayText(new Position(1, 1)));
                // The header style asks for 4 more pixels of height; the sized value column keeps its
                // width and the name column takes the rest.
                Assert.Equal(grid.Rows[1].Height + 4, grid.Rows[0].Height);
                Assert.Equal(grid.ClientSize.Width, grid.Columns[0].Width + grid.Columns[1].Width);
                using (var bmp = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, grid.Size));
                    // The pixel at x 5 on the header's last row is expected to be black, a line
                    // along the bottom of the header.
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(5, grid.Rows[0].Height - 1).ToArgb());
                }

                grid.SetFocusCell(new Position(1, 1));
                // Typing '3' on the focused value cell opens the editor holding just "3".
                grid.Type('3');
                var editor = grid.GetCell(1, 1).DataModel.EditorControl;
                Assert.True(editor.Visible);
                Assert.Equal("3", editor.Text);
                editor.Text = "2.75";
                grid.GetCell(1, 1).DataModel.ApplyEdit();
                Assert.Equal(2.75, items[0].Value);
                Assert.False(editor.Visible);

                // 'x' opens the editor with text that is not a double, so applying it leaves the
                // item at 2.75.
                grid.Type('x');
                grid.GetCell(1, 1).DataModel.ApplyEdit();
                Assert.Equal(2.75, items[0].Value);
            }
        }
    }
}
