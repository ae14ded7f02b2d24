/*
 * Part of the input-data panel that holds small checks and one UI helper. The change tests compare
 * incoming data with the panel's stored console lengths and the model's alloy list. The warning
 * tests read flag enums from a calculation response, and ShowControls reveals a group of controls
 * and focuses the first editable one. Each check takes its input as one of the private structs
 * below, passed by ref.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Controls.InputData
{
    public partial class InputDataPanel : UserControl
    {
        #region Data changed
        private bool ConsolesChanged(ref ConsolesData a)
        {
            // A different count is reported as a change before any element is compared, which also
            // keeps the indexed loop within both lists.
            if (a.values.Count != this.cData.LengthsConsoles.Count) return true;

            for (int i = 0; i < a.values.Count; i++)
            {
                // Pairs are compared in order through MathMethods.No, and the first pair it flags
                // ends the scan with true.
                if (MelteRio.Services.MathMethods.No(a.values[i], this.cData.LengthsConsoles[i]))
                {
                    return true;
                }
            }

            return false;
        }

        private bool TopChanged(ref TopAlloyData a)
        {
            MelteRio.Data.AlloySetDB set = a.topData.AlloyTopSetDB;
            var alloyTopSet = set as MelteRio.Data.AlloyTopSetDB;
            // Only a set whose runtime type is AlloyTopSetDB is examined; any other set reports
            // false.
            if (alloyTopSet == null) return false;

            // The first alloy with a matching name is used; with no match the result is false.
            var alloy = this.model.AllDBStorage.AlloysDB.FirstOrDefault(_ => _.Name == alloyTopSet.TopProfilesAlloy);

            if (alloy == null) return false;

            // The result is true only when that alloy's material is Alloy1914.
            return (alloy.Material == Common.Data.Input.MaterialAlloy.Alloy1914);
        }

        private bool RivetsChanged(ref RivetsData a)
        {
            if (a.topData == null) return false;
            if (a.topModel == null) return false;
            if (a.topData.RivetDB == null) return false;
            // True needs top data, a top model and a rivet entry, and a top mode other than
            // Schema.
            if (a.topData.TopMode == MelteRio.Data.TopMode.Schema) return false;

            return true;
        }

        private static bool IsSelectedRivet(MelteRio.Data.RivetDB rivet, int position, ref RivetsData a)
        {
            // The result depends only on whether the rivet equals the one held in the top data.
            return MelteRio.Data.RivetDB.Equals(a.topData.RivetDB, rivet);
        }
        #endregion // Data changed


        #region Показать несколько контролов
        internal static void ShowControls(System.Windows.Forms.Control[] controls)
        {
            // Every control is shown first, so focus is set only on a visible control.
            foreach (Control c in controls)
            {
                c.Visible = true;
            }

            // Only the first NumericUpDown, ComboBox or SourceGrid2 grid gets focus, and the loop
            // stops there; other kinds are passed over.
            foreach (Control c in controls)
            {
                var num = c as NumericUpDown;

                if (num != null)
                {
                    num.Select();
                    // Highlights up to 20 characters from the start, so typing replaces the shown
                    // value.
                    num.Select(0, 20);
                    break;
                }
                var cob = c as ComboBox;

                if (cob != null)
                {
                    cob.Select();
                    // Opens the list at once so a value can be picked without another click.
                    cob.DroppedDown = true;
                    break;
                }

                var grid = c as SourceGrid2.Grid;

                if (grid != null)
                {
                    grid.Select();
                    break;
                }
            }
        }
        #endregion // Показать несколько контролов


        #region Warning
        private static bool IsWarningData(MelteRio.BL.InvalidData data, ref ResponseData a)
        {
            // HasFlag is true when every bit of data is set in the response's flags, so a zero
            // argument always gives true.
            return a.model.InvalidData.HasFlag(data);
        }
        /// <summary>
        /// Предупреждение о схемах
        /// </summary>
        private static bool IsWarningSchemaData(MelteRio.BL.InvalidSchemaData data, ref ResponseData a)
        {
            return a.model.InvalidSchemaData.HasFlag(data);
        }
        private static bool IsWarningTopSchemaData(MelteRio.BL.InvalidTopSchemaData data, ref ResponseData a)
        {
            return a.model.InvalidTopSchemaData.HasFlag(data);
        }
        private static bool IsWarningInputData(MelteRio.BL.InvalidInputDataGlobal data, ref ResponseData a)
        {
            return a.model.InvalidInputDataGlobal.HasFlag(data);
        }
        #endregion // Warning


        #region Data holders
        private struct RivetsData
        {
            public MelteRio.Data.TopData topData;
            public MelteRio.BL.Model.ModelTop topModel;
        }

        private struct ConsolesData
        {
            public List<double> values;
        }

        private struct TopAlloyData
        {
            public MelteRio.Data.TopData topData;
        }

        private struct ResponseData
        {
            public MelteRio.BL.ResponseCalculateModel model;
        }
        #endregion // Data holders
    }
}
