/*
 * A label that draws a row of dots or squares sliding across it. Activate drives it by advancing a
 * counter and repainting about every 30 ms. OnPaint maps the counter through a tangent curve, so
 * each item moves fast near the edges and slowly near the centre.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public class ProgressBarMetro : Label
    {
        private int counter = 0;
        private bool isLoaded = false;

        public Form ItemForm { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            var measureText = TextRenderer.MeasureText(Text, Font);

            // The shapes sit below the vertical centre by the text's height, so they are drawn
            // under the label's text.
            var y = ClientRectangle.Height / 2 - ItemSize / 2 + measureText.Height;
            var center = ClientRectangle.Width / 2;

            using (var brush = new SolidBrush(ProgressColor))
            {
                for (var i = 0; i < ItemsCount; i++)
                {
                    // t climbs from -1 to just under 1 over 2*ItemSpeed ticks, and each item is
                    // shifted by ItemDistance ticks. Example with defaults: item 0 at counter 70
                    // gives t = 0, which puts it at the centre.
                    var t = (double)((i * ItemDistance + counter) % (2 * ItemSpeed) - ItemSpeed) / ItemSpeed;
                    // Dividing by 2.01 rather than 2 keeps tan finite at t = -1. With defaults,
                    // tan is about 128; divided by 7 that is about 18, so x is about nine widths
                    // left of centre and the item starts far off-screen.
                    t = Math.Tan(t * Math.PI / 2.01) / ItemSlope;
                    double x = ClientRectangle.Width * t / 2;

                    if (ItemForm == Form.Box)
                    {
                        e.Graphics.FillRectangle(brush, center + (float)x, y, ItemSize, ItemSize);
                    }
                    else
                    {
                        e.Graphics.FillEllipse(brush, center + (float)x, y, ItemSize, ItemSize);
                    }
                }
            }
        }

        public enum Form
        {
            Circle,
            Box
        }

        public int ItemsCount { get; set; } = 5;

        public int ItemSize { get; set; } = 2;

        public double ItemSpeed { get; set; } = 70;

        public int ItemDistance { get; set; } = 6;

        public int ItemSlope { get; set; } = 7;

        public Color ProgressColor { get; set; } = Color.Black;

        public ProgressBarMetro()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
              ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void Activate()
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            // This loops on the calling thread, about 33 repaints a second, until the control is
            // disposing or disposed, or IsClosed is set. isLoaded makes any later call return at once.
            while (!Disposing && !IsDisposed && !IsClosed)
            {
                Thread.Sleep(30);
                // Wrapping before the increment keeps counter from overflowing.
                if (counter == int.MaxValue)
                {
                    counter = 0;
                }
                counter++;
                Invalidate();
            }
        }

        public bool IsClosed { get; set; }
    }
}
