/*
 * Declares, for the schema editor form, a fixed light grey color and a bit-flag enum whose modes
 * combine with bitwise OR.
 */
using MelteRio.Data;
using MelteRio.UI;
using StatUs.Data;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Helpers;
using StatUs.UI.Properties;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace StatUs.UI.Views
{
  public partial class FrmSchemaEditor : Form, ISchemaEditor
  {
    private static readonly Color greyColor = Color.FromArgb(235, 235, 235);

    /// <summary>
    /// Each nonzero member is a distinct bit, so Mx | Ny is 3 and every combination stays
    /// distinguishable, while None (0) means no mode.
    /// </summary>
    [Flags]
    private enum MxNyMode
    {
      None = 0,
      Mx = 1,
      Ny = 2,
      NyConsole = 4
    }
  }
}
