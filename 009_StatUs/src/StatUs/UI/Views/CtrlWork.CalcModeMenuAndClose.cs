/*
 * Drives the work form's schema context menu, its calculation-mode and top-profile menu commands,
 * several layout handlers and its disposal. When the schema menu opens, the type of the grid it
 * was opened on decides which items are visible. The number of selected rows then picks singular
 * or plural item texts, and the edition together with single selection decides which items are
 * enabled. Mode commands write cData.CalcMode and call Rebuild only when the mode actually
 * changes. The top-profile commands check the license, edit a model in a modal FrmTopSchemaEditor
 * and add a report only on OK. Most handlers send exceptions to Error, which forwards them to
 * BugService.Report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL;
using MelteRio.BL.Domain;
using MelteRio.BL.Enums;
using MelteRio.BL.Model;
using MelteRio.BL.Utils;
using MelteRio.Common;
using MelteRio.Common.Enums;
using MelteRio.Common.Utils;
using MelteRio.Controls.DButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.File;
using MelteRio.LogCritical;
using MelteRio.UI;
using StatUs.Markup;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Views.Data_base;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using StatUs.UI.Services.SaveCopy;
using StatUs.UI.Utils;

namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork : Form, IWorkForm, IHasModel, IFormHasFile
    {
        private void cMenuSchema_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // SourceControl is the control the menu was opened from; a source that is not a
                // virtual grid returns early and leaves every item as it was.
                var cms = menuSchema.SourceControl as SourceGrid2.GridVirtual;
                if (cms == null) return;
                // Result grids allow adding the schema to the current report and density copy, but
                // hide recalculation and duplication.
                if (cms as GridResults != null || cms as GridMaxVStepResults != null)
                {
                    cmiAddShemaToThisReport.Visible = true;
                    cmiCalculateFromSchema.Visible = false;
                    cmiCalculateFromSchemaToNewFile.Visible = false;
                    cmiDublicateSchema.Visible = false;
                    cmiDensityCopy.Visible = true;
                }
                else if (cms as GridReports != null)
                {
                    cmiAddShemaToThisReport.Visible = false;
                    // The recalculation items appear only for this form's own gridReports
                    // instance; any other GridReports instance offers only duplicate and density
                    // copy.
                    cmiCalculateFromSchema.Visible = cms == gridReports;
                    cmiCalculateFromSchemaToNewFile.Visible = cms == gridReports;
                    cmiDublicateSchema.Visible = true;
                    cmiDensityCopy.Visible = true;
                }
                else if (cms as GridTopReports != null)
                {
                    // Top-report grids only offer duplication.
                    cmiAddShemaToThisReport.Visible = false;
                    cmiCalculateFromSchema.Visible = false;
                    cmiCalculateFromSchemaToNewFile.Visible = false;
                    cmiDublicateSchema.Visible = true;
                    cmiDensityCopy.Visible = false;
                }
                else
                {
                    // Any other grid type hides all five type-dependent items; cmiEditSchema and
                    // cmiAddSchemaToOtherReports keep their visibility here and change only in
                    // text and enablement.
                    cmiAddShemaToThisReport.Visible = false;
                    cmiCalculateFromSchema.Visible = false;
                    cmiCalculateFromSchemaToNewFile.Visible = false;
                    cmiDublicateSchema.Visible = false;
                    cmiDensityCopy.Visible = false;
                }

                // Zero rows and several rows both give false. For example, with two selected rows
                // the plural modifier is used and every single-row item is passed false.
                bool isOneSelected = cms.Selection.SelectedRows.Length == 1;
                // Only the texts for adding to another file's report and for duplicating include
                // the modifier; the other texts are fixed singular.
                string modifier = isOneSelected ? "схему" : "схемы";
                cmiEditSchema.Text = 
                                          "Редактировать схему";
                cmiAddShemaToThisReport.Text =
                    "Добавить схему в отчет текущего файла";
                cmiAddSchemaToOtherReports.Text =
                                                     $"Добавить {modifier} в отчет другого файла";
                cmiDublicateSchema.Text =
                    $"Дублировать {modifier}";
                cmiCalculateFromSchema.Text =
                    "Пересчитать схему";
                cmiCalculateFromSchemaToNewFile.Text =
                    "Пересчитать схему в новом файле";
                cmiDensityCopy.Text = "Скопировать в буфер обмена расход элементов в схеме";
                // An edition below Standard always disables editing and density copy. Otherwise
                // they are passed to SetIsOneSelected, so they follow the single-row rule.
                if (Edition < SEdition.Standard)
                {
                    Disable(cmiEditSchema);
                    Disable(cmiDensityCopy);
                }
                else
                {
                    SetIsOneSelected(cmiEditSchema, isOneSelected);
                    SetIsOneSelected(cmiDensityCopy, isOneSelected);
                }
                // The recalculation items follow the single-row rule in every edition.
                SetIsOneSelected(cmiCalculateFromSchema, isOneSelected);
                SetIsOneSelected(cmiCalculateFromSchemaToNewFile, isOneSelected);
            }
            catch (Exception ex)
            {
                // Exceptions are only reported and e.Cancel is never set, so the menu still opens
                // with whatever state was reached.
                Error(ex);
            }
        }

        #region Функ能иты главного меню

        private void btReportShow_Click(object sender, EventArgs e)
        {
            // Each click flips AutoSize, which switches the reports panel between sizing to its
            // content and keeping its fixed size.
            pnReportsMain.AutoSize = !pnReportsMain.AutoSize;
        }

        private void Error(Exception ex)
        {
            // GetFile is passed as a method group, so the report gets a way to reach the current
            // file together with this form.
            BugService.Report(this, ex, GetFile);
        }

        public void WorkForm_FormClosed()
        {
            isClosed = true;
        }

        private void SetChecked(ToolStripItem item, bool cond)
        {
            // Only ToolStripButton and ToolStripSplitButton react; other item types are ignored. A
            // plain button shows the checked state through its back colour and goes back to
            // menuCalculation's colour when unchecked. A split button uses a background image,
            // which is cleared to null when unchecked.
            var tsb = item as ToolStripButton;
            if (tsb != null)
            {
                tsb.BackColor = cond
                                    ? System.Drawing.Color.LightSkyBlue
                                    : menuCalculation.BackColor;
            }
            else
            {
                var ssb = item as ToolStripSplitButton;
                if (ssb != null)
                {
                    ssb.BackgroundImage = cond ? Resources.SelectedBackColor : null;
                }
            }
        }

        private void MiCalcStandard_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning when the mode is already Standard avoids a needless Rebuild; each mode
                // handler below uses the same guard.
                if (cData.CalcMode == CalcMode.Standard) return;
                cData.CalcMode = CalcMode.Standard;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void MiCalcMaxVStep_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.MaxVStep) return;
                cData.CalcMode = CalcMode.MaxVStep;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void MiCalcMaxBracketHStep_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.MaxBracketHStep) return;
                cData.CalcMode = CalcMode.MaxBracketHStep;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void MiMini_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.Mini) return;
                cData.CalcMode = CalcMode.Mini;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void MiUnderWindowProfile_Click(object sender, EventArgs e)
        {
            try
            {
                // When the license check fails, no editor opens and nothing is added.
                if (!LicenseService.CheckLicense()) return;
                // The using block disposes the dialog after its result and TopSchema have been
                // read. Cancel or close adds no report.
                using (var frm = new FrmTopSchemaEditor(Model.GetModelTop(TopMode.UnderWindow, false)))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        AddUnderWindowReport(frm.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void MiCalcTopProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (!LicenseService.CheckLicense()) return;
                using (var frm = new FrmTopSchemaEditor(Model.GetModelTop(TopMode.TopProfile, false)))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        AddTopReport(frm.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void miCalcVertAsTopProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (!LicenseService.CheckLicense()) return;
                // This differs from the top-profile handler only in the true second argument to
                // GetModelTop; its result goes to AddTopReport as well.
                using (var frm = new FrmTopSchemaEditor(Model.GetModelTop(TopMode.TopProfile, true)))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        AddTopReport(frm.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void MiOptimizer_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.Optimizer) return;
                cData.CalcMode = CalcMode.Optimizer;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }      

        private void pnVprofileConsoleError_Resize(object sender, EventArgs e)
        {
            // Worked example: a panel 800 wide with a 100-wide picture gives 800 - 100 - 50 = 650,
            // capped to 600. A panel 400 wide gives 250. The zero height leaves label height
            // unlimited.
            int twoPicturesWidth = pnVprofileConsoleError.Width - pbNoConsoleError.Width - 50;
            var sz = new System.Drawing.Size(Math.Min(twoPicturesWidth, 600), 0);
            lbDifferentWallError.MaximumSize = lbNoConsoleError.MaximumSize = sz;
        }

        private void miExpandAllCData_Click(object sender, EventArgs e)
        {
            ExpandCollapseAllCData_Click(true);
        }

        private void miCollapseAllCData_Click(object sender, EventArgs e)
        {
            ExpandCollapseAllCData_Click(false);
        }

        private void ExpandCollapseAllCData_Click(bool expand)
        {
            try
            {
                // Only direct children of pnCommonData are visited. Just FButtons that act as
                // buttons and open on click change state; all other controls are left alone.
                foreach (Control control in pnCommonData.Controls)
                {
                    var btn = control as MelteRio.Controls.FButton.FButton;
                    if (btn != null && btn.IsButton && btn.OpenOnClick)
                    {
                        btn.Opened = expand;
                    }
                }
                // Rebuild runs once, after all open states are set, so the layout reflects every
                // change together.
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void tcFacing_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The tab control takes the selected grid's height plus 30 for the tab strip.
                // Selecting any other tab keeps the current height.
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
                Error(ex);
            }
        }


        #endregion

        #region Routine

        /// <summary>
        /// Определение, в какой ячейке будет располагаться текст.
        /// </summary>
        /// <param name="control">Кнопка для поиска размера текста</param>
        /// <returns>Количество столбцов, которые займет кнопка с текстом</returns>
        private int ColumnSpan(Control control)
        {
            // The text is measured in the control's own font on a surface taken from the form's
            // handle. Text no wider than half the panel takes one column, otherwise two. For
            // example, on a 400-wide panel, text 180 wide gives 1 and text 250 wide gives 2.
            Graphics graphics = Graphics.FromHwndInternal(Handle);
            SizeF stringSize = graphics.MeasureString(control.Text, control.Font);
            return (pnCommonData.Width / 2 >= stringSize.Width) ? 1 : 2;
        }

        #endregion

        private void pnCommonData_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // While building is set, resizes skip rebuilding horizontal profiles and brackets.
                // They run only on size changes outside a build.
                if (building) return;
                RebuildHProfiles();
                RebuildBrackets();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btGoToPrice_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the price page with the system's default handler; a failure to start it
                // goes to Error.
                System.Diagnostics.Process.Start("https://www.product-site.example/Site/Price"); 
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call. The three filter
            // forms are disposed on every call, after the base class, and ones never created are
            // skipped by the null-conditional.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            frmFilterProfiles?.Dispose();
            frmFilterBrackets?.Dispose();
            frmFilterExtenders?.Dispose();
        }
    }
}
