/*
 * Nested helper that, given a results object, reads one quantity (weight force, maximum moment,
 * stress or deflection) from the profile result at a stored index.
 */
using System.Drawing;
using System.Windows.Forms;
using Common.Data;
using MelteRio.Data;
using System.Xml.Schema;
using StatUs.Data;




namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor, IResultUsing
	{
		#region Поля

		#region Частные

		

		#endregion

		#endregion

        private sealed class ProfileValueSelector
        {
            /// <summary>
            /// Index into VProfileResults shared by all four accessors; set it to a valid position
            /// before calling any of them, because each one reads it on every call.
            /// </summary>
            public int pos;
            internal double WeightForce(MelteRio.Data.Results r) { return r.VProfileResults[pos].WeightForce; }
            internal double MomentMax(MelteRio.Data.Results r) { return r.VProfileResults[pos].MomemtMax; }
            internal double StressMax(MelteRio.Data.Results r) { return r.VProfileResults[pos].StressMax; }
            internal double DeflectMax(MelteRio.Data.Results r) { return r.VProfileResults[pos].DeflectMax; }
        }
    }
}
