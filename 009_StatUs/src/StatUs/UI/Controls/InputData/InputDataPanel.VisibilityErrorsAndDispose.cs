/*
 * Reacts to a calculation response by revealing the editors of inputs it flags as invalid, and
 * controls which children of pnMain are visible, using the visibleItems set and the open state of
 * FButton headers. It also expands or collapses every header and then calls Rebuild, fits the
 * height of the facing tab control to its active grid, passes exceptions to the Error event,
 * builds warning dialogs from a Source and disposes components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio.BL;
using MelteRio.BL.Countries;
using MelteRio.BL.Loggers;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Data;
using StatUs.Properties;
using StatUs.UI.Controls.Args;
using StatUs.UI.Controls.Grids.CommonGrid.Editors;
using StatUs.UI.Presenter.Validators;
using StatUs.UI.Services.Warning.Warnings;
using StatUs.UI.Views;
using FButton = MelteRio.Controls.FButton.FButton;

namespace StatUs.UI.Controls.InputData
{
    /// <summary>
    ///     панель редактирования исходных данных по схеме
    /// </summary>
    public partial class InputDataPanel : UserControl
    {
        #region Methods

        /// <summary>
        /// Each flag is tested on its own, so one response can reveal several editors at once.
        /// Exceptions are passed to OnError instead of reaching the caller.
        /// </summary>
        public void Select(ResponseCalculateModel model)
        {
            try
            {
                // показать элементы редактирования
                if ((model.InvalidSchemaData & InvalidSchemaData.AlloySetFrame) != 0)
                    Show(btAlloySetFrame, cbAlloyFrameSet);
                if ((model.InvalidSchemaData & InvalidSchemaData.VProfile) != 0)
                    Show(btVProfile, cbVProfile);
                if ((model.InvalidTopSchemaData & InvalidTopSchemaData.TopProfile) != 0)
                    Show(btTopProfiles, cbTopProfile);
                if ((model.InvalidData & InvalidData.Responsibility) != 0)
                    Show(btResponsibility, nudResponsibility);
                if ((model.InvalidData & InvalidData.Seismic) != 0)
                {
                    // When the seismic value was not entered by the user, the seismic button's
                    // click handler runs as if it had been clicked; otherwise the button and
                    // nudSeismic are passed to Show.
                    if (!countryModel.IsSeismicByUser)
                        btSeismic_Click(this, EventArgs.Empty);
                    else
                        Show(btSeismic, nudSeismic);
                }
                // Flags for size values pass only the numeric editor to Show, with no header
                // button.
                if ((model.InvalidData & InvalidData.Width) != 0)
                    Show(nudWidthFacade);
                if ((model.InvalidData & InvalidData.Height) != 0)
                    Show(nudHeight);
                if ((model.InvalidData & InvalidData.HeightBuilding) != 0)
                    Show(nudHeightBuilding);
                if ((model.InvalidSchemaData & InvalidSchemaData.FacingElementHeight) != 0)
                    Show(nudFacingElementHeight);
                if ((model.InvalidSchemaData & InvalidSchemaData.DistVProfileToFacingMassCenter) != 0)
                    Show(nudDistVProfileToFacingMassCenter);
                if ((model.InvalidSchemaData & InvalidSchemaData.Bracket1) != 0)
                    Show(gridBrackets1);
                if ((model.InvalidSchemaData & InvalidSchemaData.Bracket2) != 0)
                    Show(gridBrackets2);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        /// <summary>
        /// Does nothing unless Editor implements ISchemaEditor.
        /// </summary>
        private void NoNeedOptimize()
        {
            var editor = Editor as ISchemaEditor;
            if (editor != null)
                editor.NeedOptimize = false;
        }

        private int ColumnSpan(Control control)
        {
            // The Graphics object is made from this control's window handle and is disposed when
            // the using block ends.
            using (var g = Graphics.FromHwnd(Handle))
            {
                var size = g.MeasureString(control.Text, control.Font);
                // Example: with pnMain 400 wide, text measuring 150 gives 200 >= 150, so span 1;
                // text measuring 250 gives span 2.
                return pnMain.Width/2 >= size.Width ? 1 : 2;
            }
        }

        private void miExpandAll_Click(object sender, EventArgs e)
        {
            ExpandCollapseAll_Click(true);
        }

        private void miCollapseAll_Click(object sender, EventArgs e)
        {
            ExpandCollapseAll_Click(false);
        }

        private void ExpandCollapseAll_Click(bool expand)
        {
            try
            {
                // Only FButtons with both IsButton and OpenOnClick are changed; every other child
                // keeps its state.
                foreach (var c in pnMain.Controls)
                {
                    var b = c as FButton;
                    if (b != null && b.IsButton)
                        if (b.OpenOnClick)
                            b.Opened = expand;
                }
                // Rebuild runs once, after every header has been set.
                Rebuild();
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        private void tcFacing_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
               // Example: a gridFacing height of 200 sets tcFacing to 230. When any other tab is
               // selected, the height is left as it is.
               if (tcFacing.SelectedTab == tpFacing)
               {
                   tcFacing.Height = gridFacing.Height + 30; 
               }
                if (tcFacing.SelectedTab == tpScenarioFacing)
                {
                    tcFacing.Height = gridScenarioFacing.Height + 30;
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        private void OnError(Exception ex)
        {
            // With no handler attached, the exception is dropped.
            if (Error != null)
                Error(this, ex);
        }

        /// <summary>
        /// The owner window, model, CommonData and SubSystemDB go into the Source before the
        /// caller's items, and the return value is whatever T.Show returns. model and
        /// model.CommonData must not be null.
        /// </summary>
        private bool Warning<T>(params SourceItem[] items) where T : Services.Warning.Warning, new()
        {
            var warning = new T();
            var source = new Source();
            {
                source.Add<IWin32Window>(this);
                source.Add<Model>(model);
                source.Add<CommonData>(model.CommonData);
                source.Add<SubSystemDB>(model.CommonData.SubSystemDB);
                source.AddRange(items);
            }
            return warning.Show(source);
        }

        //Подавляет исключения при ошибках ввода в ячейки.
        public void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// A header that is hidden also hides its opening controls, even when it is opened. A null
        /// OpeningControls delegate, or a null result from it, is skipped.
        /// </summary>
        private void SetVisibleByOpened()
        {
            foreach (var c in pnMain.Controls)
            {
                if (!visibleItems.Contains((Control) c))
                    continue;
                var b = c as FButton;
                if (b == null)
                    continue;
                if (!b.OpenOnClick)
                    continue;
                var controls = b.OpeningControls == null ? null : b.OpeningControls();
                if (controls == null)
                    continue;
                foreach (var wc in controls)
                    wc.Visible = b.Visible && b.Opened;
            }
        }

        private void SetVisibleByFormType()
        {
            try
            {
                // This only hides controls and never sets Visible to true, so listed controls keep
                // their current visibility.
                foreach (Control c in pnMain.Controls)
                {
                    if (!visibleItems.Contains(c))
                        c.Visible = false;
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        private void SetVisible(bool visible, params Control[] controls)
        {
            foreach (var control in controls)
            {
                // A control not in visibleItems is hidden whatever the argument says:
                // SetVisible(true, x) hides x when x is not listed.
                if (visibleItems.Contains(control))
                    control.Visible = visible;
                else
                    control.Visible = false;
            }
        }

        #region Component Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, and base.Dispose is always
            // called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
