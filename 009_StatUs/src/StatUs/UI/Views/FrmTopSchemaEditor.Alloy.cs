/*
 * Checks, for the top schema editor form, whether the alloy named by the top profile set is a
 * MaterialAlloy.ЛИСТ alloy in the stored alloy list.
 */
namespace StatUs.UI.Views
{
    using AxonFramework.BL.Interfaces;
    using AxonFramework.BL.ViewModel;
    using AxonFramework.DL.Data;
    using AxonFramework.DL.Main;
    using AxonFramework.UI.Views;
    using Common.Data.Input;
    using Common.Data.Output;
    using MelteRio.BL.Model;
    using MelteRio.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FrmTopSchemaEditor : Form, ITopSchemaEditor, ISchemaEditorBase
    {
        private static readonly Color greyColor = Color.FromArgb(0xeb, 0xeb, 0xeb);

        private bool sp()
        {
            // Top data without an AlloyTopSetDB counts as false.
            if (!(TopData.AlloyTopSetDB is AlloyTopSetDB alloyTopSet))
                return false;

            // The name match is exact and the first match wins, so an unknown name yields false.
            var alloyDB = model.AllDBStorage.AlloysDB.FirstOrDefault(a => a.Name == alloyTopSet.TopProfilesAlloy);
            return alloyDB != null && alloyDB.Material == MaterialAlloy.ЛИСТ;
        }
    }
}
