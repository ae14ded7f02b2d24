/*
 * Shows a list of calculated schemas as a read-only virtual grid with one row per schema: the
 * chosen bracket, extender and horizontal profile, the step found, the anchor pull-out forces and
 * the load percentages. Rebuild must be called first, because it stores the array, sets column
 * visibility from the first schema and sizes the control to the grid. The grid then asks for each
 * cell's value through CellValueNeeded and colours it through CellFormatting, and both read the
 * same stored array by row index. Pressing a row remembers its schema, dragging 10 pixels from
 * there starts a copy drag-drop, and a double-click opens the schema editor for the current row.
 */
using MelteRio.Data;
using StatUs.UI.Services;
using MelteRio.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Controls
{
    public partial class MaxBracketVStepControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Null until Rebuild runs. Grid row indexes map directly to indexes of this array.
        /// </summary>
        private Schema[] schems;
        private readonly IMessageService messageService = new MessageService();
        private readonly bool isDebug;
        private readonly LoadPainter painter = new LoadPainter { Coef = 2 };
        /// <summary>
        /// Kept so that a right-click can put the menu back on the grid.
        /// </summary>
        private readonly ContextMenuStrip menu;
        private readonly Action<System.Collections.Generic.IList<Schema>, int, InReport, EditorEnabled> showSchemaEditor;

        /// <summary>
        /// Drag state is set on mouse-down and used up by the first mouse move far enough from
        /// startDragPoint, which holds screen coordinates taken from MousePosition.
        /// </summary>
        private bool isDrag;
        private Point startDragPoint;
        private Schema dragResult;

        public EventHandler<Schema> DragDroping = (a, b) => { };

        #endregion

        #region Constructors

        public MaxBracketVStepControl(ContextMenuStrip menu, Action<System.Collections.Generic.IList<Schema>, int, InReport, EditorEnabled> showSchemaEditor)
        {
            InitializeComponent();

            this.menu = dgv.ContextMenuStrip = menu;
            this.showSchemaEditor = showSchemaEditor;
        }


        #endregion


        #region Methods

        /// <summary>
        /// The array must have at least one element, since schems[0] alone decides which columns
        /// are shown, so every row is displayed with the first schema's common data and wind-anchor
        /// setting.
        /// </summary>
        public void Rebuild(Schema[] schems)
        {
            this.schems = schems;
            dgv.Schems = schems;

            var schem = schems[0];
            var data = schem.CommonData;

            colHPMark.Visible = colHp.Visible = data.HasHProfile != HProfilesMode.None;
            colVpStress.Visible = colVpDeflect.Visible = data.HasHProfile != HProfilesMode.OnlyHProfiles;
            colAnkerWind.Visible = schem.AreWindAnkers();
            colExtenderMark.Visible = colExtender.Visible = data.SubSystemDB.IsExtenders;
            colVStep.ToolTipText = data.CalcMode == CalcMode.MaxHStep ? "Максимально допустимый шаг по горизонтали, м" : "Максимально допустимый шаг по вертикали, м";


            // In virtual mode the rows hold no data. When the count changes, the rows are dropped
            // and recreated. Otherwise Invalidate alone makes the grid ask for the new array's
            // values again.
            if (dgv.RowCount != schems.Length)
            {
                dgv.RowCount = 0;
                dgv.RowCount = schems.Length;
            }
            
            dgv.Invalidate();
            // The control takes the grid's auto-fitted height and width, so it grows and shrinks
            // with the number of rows and visible columns.
            dgv.SetAutoHeight(0);
            Height = dgv.Height;
            dgv.SetAutoWidth();
            Width = dgv.Width;
        }

        private void Dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Guards against rows the grid still holds while its row count is out of step with
                // the array.
                if (e.RowIndex >= schems.Length) return;

                var schem = schems[e.RowIndex];
                var smr = schem.Summary;
                var col = e.ColumnIndex;

                if (col == colBracketMark.Index) e.Value = schem.BracketsDB[0].Name;
                // A null first extender is shown as the text "Нет".
                if (col == colExtenderMark.Index) e.Value = schem.ExtendersDB[0]?.Name ?? "Нет";
                if (col == colHPMark.Index) e.Value = schem.HProfilesDB[0]?.Name;
                // Шаг, найденный режимом: по горизонтали - шаг кронштейнов по горизонтальному профилю
                if (col == colVStep.Index) e.Value = schem.CommonData.CalcMode == CalcMode.MaxHStep ? schem.CommonData.StepHBrackets1 : schem.BeamDB.Spans[1];
                if (col == colAnker.Index) e.Value = smr.Anker1.Force;
                if (col == colAnkerWind.Index) e.Value = smr.Anker1Wind.Force;
                if (col == colVpStress.Index) e.Value = smr.StressVProfilePercents.Max();
                if (col == colVpDeflect.Index) e.Value = smr.DeflectSpanVProfilePercents.Max();
                if (col == colHp.Index) e.Value = smr.AllHProfilePercent;
                if (col == colBracket.Index) e.Value = smr.Bracket1Percent;
                if (col == colExtender.Index) e.Value = smr.ExtenderPercent;
                if (col == colPrice.Index) e.Value = schem.Decor.PriceText;
            }
            catch (Exception ex)
            {
                // Exceptions are reported through the message service instead of escaping the
                // grid's event.
                messageService.ReportException(ex, isDebug);
            }
        }

        private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex >= schems.Length) return;

                var schem = schems[e.RowIndex];
                var smr = schem.Summary;
                var col = e.ColumnIndex;

                if (col == colBracketMark.Index || col == colHPMark.Index || col == colVStep.Index)
                    e.CellStyle.BackColor = Color.White;



                // Anchor columns are scaled from 0 to AllowForce when the anchor needs correction,
                // and from 0 to a fixed 6 otherwise. The percentage columns use 0 to 100, and the
                // price uses 200 to 3000.
                if (col == colAnker.Index)
                {
                    var maxLoad = smr.Anker1.NeedCorrect ? smr.Anker1.AllowForce : 6;
                    e.CellStyle.BackColor = painter.GetColorByLoad(smr.Anker1.Force, 0, maxLoad, LoadMode.Force, smr.Anker1.NeedCorrect);
                }
                if (col == colAnkerWind.Index)
                {
                    var maxLoad = smr.Anker1Wind.NeedCorrect ? smr.Anker1Wind.AllowForce : 6;
                    e.CellStyle.BackColor = painter.GetColorByLoad(smr.Anker1Wind.Force, 0, maxLoad, LoadMode.Force, smr.Anker1Wind.NeedCorrect);
                }
                if (col == colVpStress.Index)
                {
                    e.CellStyle.BackColor = painter.GetColorByLoad(smr.StressVProfilePercents.Max(), 0, 100, LoadMode.Stress, true);
                }
                if (col == colVpDeflect.Index)
                {
                    e.CellStyle.BackColor = painter.GetColorByLoad(smr.DeflectSpanVProfilePercents.Max(), 0, 100, LoadMode.Deflect, true);
                }
                if (col == colHp.Index)
                {
                    e.CellStyle.BackColor = painter.GetColorByLoad(smr.AllHProfilePercent, 0, 100, LoadMode.HProfile, true);
                }
                if (col == colBracket.Index)
                {
                    e.CellStyle.BackColor = painter.GetColorByLoad(smr.Bracket1Percent, 0, 100, LoadMode.Bracket, true);
                }
                if (col == colExtender.Index)
                {
                    e.CellStyle.BackColor = painter.GetColorByLoad(smr.ExtenderPercent, 0, 100, LoadMode.Bracket, true);
                }
                if (col == colPrice.Index)
                {
                    e.CellStyle.BackColor = painter.GetColorByLoad(schem.Decor.Price, 200, 3000, LoadMode.Price);
                }

                // The selection colour is derived from the load colour, so a selected row still
                // shows it.
                e.CellStyle.SelectionBackColor = painter.GetSelectionColor(e.CellStyle.BackColor);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a row index of -1 and are ignored.
            if (e.RowIndex < 0) return;
            if (schems == null) return;
            if (schems.Length == 0) return;

            isDrag = true;
            startDragPoint = MousePosition;
            dragResult = schems[e.RowIndex];

            // A right-click makes the clicked cell current, so the context menu and a later
            // double-click act on that row.
            if (e.Button == MouseButtons.Right)
            {
                dgv.CurrentCell = dgv[e.ColumnIndex, e.RowIndex];
                dgv.ContextMenuStrip = menu;
            }
        }

        private void Dgv_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDrag) return;
            // The drag starts only once the pointer has moved 10 pixels or more on either axis.
            // For example, 4 right and 12 down starts it, but 9 and 9 does not.
            if (Math.Abs(MousePosition.X - startDragPoint.X) < 10)
                if (Math.Abs(MousePosition.Y - startDragPoint.Y) < 10)
                    return;
            // Cleared before the drag, so one press starts at most one drag-drop.
            isDrag = false;

            if (!(dragResult is null))
                DoDragDrop(dragResult, DragDropEffects.Copy);
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current cell's row, not the event's row, and passes the whole array with
            // that index. The editor is opened with InReport.No and EditorEnabled.No.
            if (dgv.CurrentCell == null) return;

            showSchemaEditor(schems, dgv.CurrentCell.RowIndex, InReport.No, EditorEnabled.No);
        }

        #endregion

    }
}
