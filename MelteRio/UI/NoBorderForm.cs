using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI
{
    /// <summary>
    /// Window without the system frame and title: a thin line marks its edge, and it is moved by dragging
    /// any free part of it.
    /// </summary>
    public class NoBorderForm : Form
    {
        private Point dragStart;
        private bool dragging;

        public NoBorderForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(Color.Gray))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                Location = new Point(Location.X + e.X - dragStart.X, Location.Y + e.Y - dragStart.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }
    }
}
