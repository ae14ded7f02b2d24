using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace MelteRio.Controls
{ 
    /// <summary>
    /// Элемент-меню (наследник System.Windows.Forms.ToolStripMenuItem).
    /// </summary>
    public class FToolStripMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// Свойство. Цвет шрифта элемента-меню, если он не выделен
        /// </summary>
        [Category ( "FToolStripMenuItem" )]
        public Color DefaultForeColore
        {
            get;
            set;
        }

        /// <summary>The same colour under the spelling most callers use.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color DefaultForeColor
        {
            get { return DefaultForeColore; }
            set { DefaultForeColore = value; }
        }
        /// <summary>
        /// Sets ForeColor on every paint: black while highlighted, DefaultForeColore otherwise, so
        /// any ForeColor set elsewhere is overwritten on the next paint.
        /// </summary>
        protected override void OnPaint( PaintEventArgs e )
        {
            if (this.Selected ) {
                this.ForeColor = Color.Black;
            }
            else {
                this.ForeColor  = DefaultForeColore ;
            }
            base.OnPaint( e );
        }
    }
}
