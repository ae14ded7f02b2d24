/*
 * Paints the menu separator as a background fill plus a vertical two-line edge at its right side:
 * a dark line one pixel in from a lighter one.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MelteRio.Controls
{
    /// <summary>
    /// Палочка-разделитель в системе меню (наследник System.Windows.Forms.ToolStripSeparator).
    /// </summary>
    public class FToolStripSeparator : ToolStripSeparator
    {
        protected override void OnPaint( PaintEventArgs e )
        {
            // A hidden separator paints nothing, not even its background.
            if (!Visible) return;

            using (SolidBrush DesignBackBrush = new SolidBrush( BackColor ))
            e.Graphics.FillRectangle( DesignBackBrush, 0, 0, Width, Height );
            // The base separator drawing is never called, so these lines replace it.
            using( Pen DesignDarkPen = new Pen( Color.FromArgb( 17, 17, 17 ) ) )
            e.Graphics.DrawLine( DesignDarkPen, Width - 2, 0, Width - 2, Height - 1 );
            using( Pen DesignWhitePen = new Pen( Color.FromArgb( 83, 83, 83 ) ) )
            e.Graphics.DrawLine( DesignWhitePen, this.Width - 1, 1, Width - 1, Height );

        }
    }
}
