/*
 * Declares constants for the SchemaEditorForm partial class: the string noEntity and greyColor, a
 * light grey of 235, 235, 235, both set once at type initialization.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public partial class SchemaEditorForm : Form, MelteRio.UI.ISchemaEditor
    {
        #region property

        
        #endregion

        #region field
        private static readonly string noEntity = "Нет";

        // Графика
        private static readonly Color greyColor = Color.FromArgb(235, 235, 235);
        #endregion

        #region constructor
        #endregion

        #region public
        #endregion

        #region private

        #endregion
        

    }
}
