using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    /// <summary>
    /// Busy indicator drawn over a control: a ring of dots with one bright dot going round. While
    /// Enabled, a timer moves it on and repaints the owner, whose paint code calls Redraw.
    /// </summary>
    public class ProgressBarCircle
    {
        private const int DotCount = 8;
        private readonly Control owner;
        private readonly Timer timer = new Timer { Interval = 100 };
        private int step;

        public ProgressBarCircle(Control owner)
        {
            this.owner = owner;
            timer.Tick += (s, e) =>
            {
                step = (step + 1) % DotCount;
                if (!owner.IsDisposed) owner.Invalidate();
            };
            owner.Disposed += (s, e) => timer.Dispose();
        }

        public bool Enabled
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; }
        }

        /// <summary>Draws the ring in the middle of the owner, sized to its height.</summary>
        public void Redraw(Graphics graphics)
        {
            float radius = Math.Max(4, Math.Min(owner.Width, owner.Height) / 2f - 6);
            float dot = Math.Max(2, radius / 3);
            var centre = new PointF(owner.Width / 2f, owner.Height / 2f);
            for (int i = 0; i < DotCount; i++)
            {
                double angle = 2 * Math.PI * i / DotCount;
                int alpha = 255 - ((i - step + DotCount) % DotCount) * 200 / DotCount;
                using (var brush = new SolidBrush(Color.FromArgb(alpha, owner.ForeColor)))
                    graphics.FillEllipse(brush,
                        centre.X + radius * (float)Math.Cos(angle) - dot / 2,
                        centre.Y + radius * (float)Math.Sin(angle) - dot / 2, dot, dot);
            }
        }
    }
}
