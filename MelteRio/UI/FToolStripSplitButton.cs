/*
 * A split button whose drop-down opens on any mouse press. It can take its image from the checked
 * menu entry. It paints its text black while the drop-down button is pressed and in
 * DefaultForeColore otherwise.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public class FToolStripSplitButton : ToolStripSplitButton
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ShowDropDown();
        }

        public void SetImageFromItem()
        {
            // The first checked ToolStripMenuItem wins. Other item types are skipped, and when
            // none is checked the image stays as it was.
            foreach (var item in DropDownItems)
            {
                var menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                {
                    if (menuItem.Checked)
                    {
                        Image = menuItem.Image;
                        return;
                    }
                }
            }
        }

        [Category("FToolStripMenuItem")]
        public Color DefaultForeColore { get; set; }

        /// <summary>The same colour under the spelling most callers use.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color DefaultForeColor
        {
            get { return DefaultForeColore; }
            set { DefaultForeColore = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // ForeColor is set on every paint, so a ForeColor assigned elsewhere is replaced at
            // the next repaint.
            if (DropDownButtonPressed)
            {
                ForeColor = Color.Black;
            }
            else
            {
                ForeColor = DefaultForeColore;
            }
            base.OnPaint(e);
        }

    }
}
