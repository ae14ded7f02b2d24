/*
 * A grid that lets the user drag a row up or down and reports each step through MovingRow, which
 * leaves the actual move to the handler. A press on a cell records the row and the start point. A
 * vertical move of more than 10 pixels starts DoDragDrop. While the pointer is over other rows,
 * OnDragOver advances DragFromPos and DragToPos one row change at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public sealed class FDataGridView : DataGridView
    {

        public FDataGridView()
        {
            AllowDrop = true;
        }

        public int DragFromPos { private set; get; } = -1;
        public int DragToPos { private set; get; } = -1;

        public event EventHandler MovingRow = delegate { };

        bool isBeforeDrag, isDrag;
        Point startDragPoint;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var clientPoint = PointToClient(Control.MousePosition);
            var hitTest = HitTest(clientPoint.X, clientPoint.Y);
            if (hitTest.Type == DataGridViewHitTestType.Cell)
            {
                startDragPoint = new Point(e.X, e.Y);
                isBeforeDrag = true;
                DragFromPos = hitTest.RowIndex;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ResetDragDrop();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (isBeforeDrag && Math.Abs(e.Y - startDragPoint.Y) > 10)
            {
                isDrag = true;
                // DoDragDrop returns only when the drag ends, so the reset after it clears the
                // flags whether the row was dropped or the drag was cancelled.
                this.DoDragDrop(this, DragDropEffects.Move);
                ResetDragDrop();
                return;
            }
            isDrag = false;
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            // A drag that this grid's own mouse move did not start leaves isDrag false, so it gets
            // no Move effect here and OnDragOver ignores it.
            if (isDrag)
            {
                drgevent.Effect = DragDropEffects.Move;
            }
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (!isDrag)
            {
                return;
            }
            var clientPoint = PointToClient(Control.MousePosition);
            var hitTest = HitTest(clientPoint.X, clientPoint.Y);
            if (hitTest.Type == DataGridViewHitTestType.Cell)
            {
                drgevent.Effect = drgevent.AllowedEffect;
                if (DragFromPos != hitTest.RowIndex)
                {
                    DragToPos = hitTest.RowIndex;
                    MovingRow(this, EventArgs.Empty);
                    // DragFromPos follows the pointer, so each raise describes a single step from
                    // the row's current place. Example: dragging from row 2 over row 3 to row 4
                    // raises MovingRow with 2→3 and then 3→4.
                    DragFromPos = hitTest.RowIndex;
                }
            }
            else
            {
                drgevent.Effect = DragDropEffects.None;
            }
        }

        void ResetDragDrop()
        {
            isBeforeDrag = isDrag = false;
        }

    }
}
