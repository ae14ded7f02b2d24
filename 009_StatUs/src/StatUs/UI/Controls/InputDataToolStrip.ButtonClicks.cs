/*
 * Handles the clicks of the input-data toolstrip and holds the small helpers those handlers share.
 * Most handlers read the editor or view-model they need, return quietly when it is missing or
 * already in the requested state, apply the change, and raise Rebuilded so subscribers redraw the
 * toolstrip. Schema edits such as calculation method and wind zone go through undoManager as
 * commands built on a deep copy, so they can be undone. Seismic, ice, calculation-mode and edition
 * changes are written straight to their targets and do not pass through undoManager. Every handler
 * with a try block routes exceptions to OnError, which raises the Error event instead of letting
 * them reach the click dispatcher.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using MelteRio.Services;
using MelteRio.BL.Model;
using MelteRio.Controls.PanelPageControl.Cmds;
using MelteRio.Data;
using MelteRio.Data.Enums;
using StatUs.UI.MvvmExtensions;
using StatUs.UI.Services;
using MelteRio.Extensions;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Top;
using StatUs.UI.Views;
using StatUs.UI.Controls.InputData;
using StatUs.UI.Views.Data_base;
using StatUs.UI.Views.Profiles;
using MelteRio.Data.Steels;
using StatUs.UI.Controls.Top;
using StatUs.UI.Controls.Result;
using MelteRio.Data.Loads;
using Common.Data.Conditions;
using StatUs.UI.Services.VisualTip;
using MelteRio.Settings;


namespace StatUs.UI.Controls {
    public partial class InputDataToolStrip : UserControl {

        /// <summary>
        /// Collects the profile, bracket and extender filter windows that are currently shown, in
        /// that fixed order, so the tiling handlers place them in a stable sequence.
        /// </summary>
        private FrmFilter[] GetVisibleFrmFilters() {
            FrmFilter[] filters = new FrmFilter[] { frmFilterProfiles, frmFilterBrackets, frmFilterExtenders }
                .Where(f => f.Visible)
                .ToArray();
            return filters;
        }

        /// <summary>
        /// Tiles the visible filter windows side by side across the full main panel. For example, a
        /// panel 900 wide and 600 high with three visible filters gives each window a 300 by 600
        /// size at x = 0, 300 and 600. Integer division can leave a strip of a few pixels on the
        /// right.
        /// </summary>
        private void btFilterWindowsHorizontal_Click(object sender, EventArgs e) {
            var ppc = mainVM?.PpcMain;
            if (ppc == null) return;
            try {
                FrmFilter[] filters = GetVisibleFrmFilters();
                // With no visible filters the loop never runs, so the division by filters.Length
                // is never reached.
                for (int i = 0; i < filters.Length; i++) {
                    filters[i].Width = ppc.Width / filters.Length;
                    filters[i].Height = ppc.Height;
                    filters[i].Location = new Point(i * filters[i].Width, 0);
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Stacks the visible filter windows down the right half of the main panel. For example, a
        /// 900 by 600 panel with three filters gives each window 450 by 200, placed at x = 450 and
        /// y = 0, 200 and 400.
        /// </summary>
        private void btFilterWindowsVertical_Click(object sender, EventArgs e) {
            var ppc = mainVM?.PpcMain;
            if (ppc == null) return;
            try {
                FrmFilter[] filters = GetVisibleFrmFilters();
                for (int i = 0; i < filters.Length; i++) {
                    filters[i].Width = ppc.Width / 2;
                    filters[i].Height = ppc.Height / filters.Length;
                    // x is computed from the window's own width, so the column stays flush with
                    // the right edge of the panel.
                    filters[i].Location = new Point(ppc.Width - filters[i].Width, i * filters[i].Height);
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Switching edition raises ChangeEdition with the original sender before Rebuilded, so
        /// edition listeners react before the toolstrip is rebuilt. Clicking the current edition
        /// raises neither event.
        /// </summary>
        private void btStandardEdition_Click(object sender, EventArgs e) {
            try {
                if (Edition == Edition.Standard) return;
                Edition = Edition.Standard;
                ChangeEdition?.Invoke(sender, e);
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btProfessionalEdition_Click(object sender, EventArgs e) {
            try {
                if (Edition == Edition.Professional) return;
                Edition = Edition.Professional;
                ChangeEdition?.Invoke(sender, e);
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btBusinessEdition_Click(object sender, EventArgs e) {
            try {
                if (Edition == Edition.Business) return;
                Edition = Edition.Business;
                ChangeEdition?.Invoke(sender, e);
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Opens the price page through the operating system's URL handling. Any failure to start
        /// it is reported through OnError.
        /// </summary>
        private void btGoToPrice_Click(object sender, EventArgs e) {
            try {
                Process.Start("https://product.example/Site/Price");
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Calculation-mode handlers write cData.CalcMode directly, outside the undo history, and
        /// raise only Rebuilded. Reselecting the active mode does nothing.
        /// </summary>
        private void btCalcModeMini_Click(object sender, EventArgs e) {
            try {
                if (cData.CalcMode == CalcMode.Mini) return;
                cData.CalcMode = CalcMode.Mini;
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btCalcModeMaxVStep_Click(object sender, EventArgs e) {
            try {
                if (cData.CalcMode == CalcMode.MaxVStep) return;
                cData.CalcMode = CalcMode.MaxVStep;
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btCalcModeMaxHStep_Click(object sender, EventArgs e) {
            try {
                if (cData.CalcMode == CalcMode.MaxHStep) return;
                cData.CalcMode = CalcMode.MaxHStep;
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btCalcModeStandard_Click(object sender, EventArgs e) {
            try {
                if (cData.CalcMode == CalcMode.Standard) return;
                cData.CalcMode = CalcMode.Standard;
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btCalcModeOptimizer_Click(object sender, EventArgs e) {
            try {
                if (cData.CalcMode == CalcMode.Optimizer) return;
                cData.CalcMode = CalcMode.Optimizer;
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Opens the top-schema editor on a top model built from the current model and adds a top
        /// report only when the dialog returns OK. Both a missing work form and a failed license
        /// check end the handler without a message.
        /// </summary>
        private void btCalculationTopProfile_Click(object sender, EventArgs e) {
            try {
                IWorkForm workForm = mainVM?.WorkForm;
                if (workForm == null) return;
                if (!LicenseService.CheckLicense()) return;
                // The using block disposes the dialog after the report is added, so frm.TopSchema
                // is read while the form is still alive.
                using (FrmTopSchemaEditor frm = new FrmTopSchemaEditor(model.GetModelTop(TopMode.Top, false))) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        workForm.AddTopReport(frm.TopSchema);
                    }
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Uses the same flow as the top-profile handler, but builds the model in UnderWindow mode
        /// and adds the result as an under-window report.
        /// </summary>
        private void btCalculationUnderWindowProfile_Click(object sender, EventArgs e) {
            try {
                IWorkForm workForm = mainVM?.WorkForm;
                if (workForm == null) return;
                if (!LicenseService.CheckLicense()) return;
                using (FrmTopSchemaEditor frm = new FrmTopSchemaEditor(model.GetModelTop(TopMode.UnderWindow, false))) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        workForm.AddUnderWindowReport(frm.TopSchema);
                    }
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Builds the model in Top mode with the second argument set to true and adds a regular top
        /// report.
        /// </summary>
        private void btCalculationVertAsTopProfile_Click(object sender, EventArgs e) {
            try {
                IWorkForm workForm = mainVM?.WorkForm;
                if (workForm == null) return;
                if (!LicenseService.CheckLicense()) return;
                using (FrmTopSchemaEditor frm = new FrmTopSchemaEditor(model.GetModelTop(TopMode.Top, true))) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        workForm.AddTopReport(frm.TopSchema);
                    }
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btRussia_Click(object sender, EventArgs e) => ChangeCountry(Country.Russia);

        private void btKazakhstan_Click(object sender, EventArgs e) => ChangeCountry(Country.Kazakhstan);

        private void btCanada_Click(object sender, EventArgs e) => ChangeCountry(Country.Canada);

        /// <summary>
        /// Country changes go through undoManager as a CountryCmd, so they can be undone, unlike
        /// the calculation-mode and edition switches. Selecting the current country adds no command
        /// to the history.
        /// </summary>
        private void ChangeCountry(Country country) {
            try {
                if (cData.Country == country) return;
                CountryCmd cmd = new CountryCmd(cData, country);
                undoManager.Execute(new ICommand[] { cmd });
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Sets both formula and FEM calculation on. The three calculation-method handlers edit a
        /// deep copy of the schema and hand it to SchemaEditorCmd, so the live schema changes only
        /// through undoManager and the previous state stays available for undo.
        /// </summary>
        private void btFemFormula_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                if (Editor.IsFem == IsNo<Fem>.YesAndNo) return;
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor != null) {
                    // Without the deep copy, the flags below would change the live schema before
                    // the command runs, and the command would have no distinct old state to
                    // restore.
                    Schema schema = BinarySerializer.DeepCopy<Schema>(schemaEditor.Schema);
                    schema.CommonData.SettingsCalculation.NeedFormula = true;
                    schema.CommonData.SettingsCalculation.NeedFem = true;
                    // Optimization is switched off before the command executes, so the rebuilt
                    // schema is not optimized with the changed method.
                    NoNeedOptimize();
                    undoManager.Execute(new ICommand[] { new SchemaEditorCmd(schemaEditor, schema, -1) });
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Keeps formula calculation and turns FEM off. The handler returns early when Editor.IsFem
        /// is No.
        /// </summary>
        private void btFormula_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                if (Editor.IsFem == IsNo<Fem>.No) return;
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor != null) {
                    Schema schema = BinarySerializer.DeepCopy<Schema>(schemaEditor.Schema);
                    schema.CommonData.SettingsCalculation.NeedFormula = true;
                    schema.CommonData.SettingsCalculation.NeedFem = false;
                    NoNeedOptimize();
                    undoManager.Execute(new ICommand[] { new SchemaEditorCmd(schemaEditor, schema, -1) });
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Turns formula calculation off and keeps FEM. The handler returns early when Editor.IsFem
        /// is Is.
        /// </summary>
        private void btFem_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                if (Editor.IsFem == IsNo<Fem>.Is) return;
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor != null) {
                    Schema schema = BinarySerializer.DeepCopy<Schema>(schemaEditor.Schema);
                    schema.CommonData.SettingsCalculation.NeedFormula = false;
                    schema.CommonData.SettingsCalculation.NeedFem = true;
                    NoNeedOptimize();
                    undoManager.Execute(new ICommand[] { new SchemaEditorCmd(schemaEditor, schema, -1) });
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Applies the Norm wind zone to both the schema editor and the top-schema editor when each
        /// is present. The schema side goes through a deep-copy SchemaEditorCmd, and the top side
        /// goes through a WindZoneCmd.
        /// </summary>
        private void btNormZone_Click(object sender, EventArgs e) {
            try {
                Schema schema = schemaVM?.SchemaEditor?.Schema;
                if (schema != null) {
                    // Returning here also skips the top-schema branch below whenever the schema is
                    // already in the Norm zone.
                    if (schema.WindZone == WindZone.Norm) return;
                    Schema copy = BinarySerializer.DeepCopy<Schema>(schema);
                    copy.CommonData.WindData.Zone = WindZone.Norm;
                    NoNeedOptimize();
                    // The two editors are updated through two separate Execute calls, so each one
                    // is its own entry in the undo history.
                    undoManager.Execute(new ICommand[] { new SchemaEditorCmd(schemaVM?.SchemaEditor, copy, -1) });
                }
                TopSchema topSchema = topVM?.TopSchemaEditor?.TopSchema;
                if (topSchema != null) {
                    undoManager.Execute(new ICommand[] { new WindZoneCmd(topVM.TopSchemaEditor, WindZone.Norm) });
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Mirrors the Norm handler for the Angle zone, including the early return that also skips
        /// the top-schema update.
        /// </summary>
        private void btAngleZone_Click(object sender, EventArgs e) {
            try {
                Schema schema = schemaVM?.SchemaEditor?.Schema;
                if (schema != null) {
                    if (schema.WindZone == WindZone.Angle) return;
                    Schema copy = BinarySerializer.DeepCopy<Schema>(schema);
                    copy.CommonData.WindData.Zone = WindZone.Angle;
                    NoNeedOptimize();
                    undoManager.Execute(new ICommand[] { new SchemaEditorCmd(schemaVM?.SchemaEditor, copy, -1) });
                }
                TopSchema topSchema = topVM?.TopSchemaEditor?.TopSchema;
                if (topSchema != null) {
                    undoManager.Execute(new ICommand[] { new WindZoneCmd(topVM.TopSchemaEditor, WindZone.Angle) });
                }
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// The seismic handlers assign Editor.IsSeismic directly, outside the undo history, with no
        /// check for an unchanged value. Each one clears optimization and raises Rebuilded.
        /// </summary>
        private void btAllSeismic_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                Editor.IsSeismic = IsNo<Seismic>.All;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btVertAndHorSeismic_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                // Each single-direction handler assigns a Seismic value, while the All and No
                // handlers assign IsNo<Seismic> members.
                Editor.IsSeismic = Seismic.VerticalAndHorizontal;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btHorSeismic_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                Editor.IsSeismic = Seismic.Horizontal;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btVertSeismic_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                Editor.IsSeismic = Seismic.Vertical;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btNoSeismic_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                Editor.IsSeismic = IsNo<Seismic>.No;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// The ice handlers follow the same pattern: YesAndNo for summer plus winter, No for summer
        /// only, and Is for winter only.
        /// </summary>
        private void btSummerWinter_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                Editor.IsIce = IsNo<Ice>.YesAndNo;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btSummer_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                Editor.IsIce = IsNo<Ice>.No;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btWinter_Click(object sender, EventArgs e) {
            try {
                if (Editor == null) return;
                Editor.IsIce = IsNo<Ice>.Is;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Short and detailed modes change schemaEditor.IsShort directly and raise Rebuilded. This
        /// handler goes through NoNeedOptimize, which acts only when Editor is a schema editor.
        /// </summary>
        private void btShort_Click(object sender, EventArgs e) {
            try {
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor == null) return;
                schemaEditor.IsShort = true;
                NoNeedOptimize();
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btDetailed_Click(object sender, EventArgs e) {
            try {
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor == null) return;
                schemaEditor.IsShort = false;
                // The detailed handler clears NeedOptimize on the editor it already holds, rather
                // than on Editor through NoNeedOptimize.
                schemaEditor.NeedOptimize = false;
                Rebuilded?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// The display toggles flip a flag on the schema editor without raising Rebuilded and
        /// without recording an undo step.
        /// </summary>
        private void btMZeroShow_Click(object sender, EventArgs e) {
            try {
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor == null) return;
                schemaEditor.IsShowMZero = !schemaEditor.IsShowMZero;
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btIsShowValue_Click(object sender, EventArgs e) {
            try {
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor == null) return;
                schemaEditor.IsShowValue = !schemaEditor.IsShowValue;
                // The bad-value button is offered only while values are shown. Its own flag is
                // left as it is, so it takes effect again when values are shown once more.
                btIsShowBad.Visible = schemaEditor.IsShowValue;
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btIsShowBad_Click(object sender, EventArgs e) {
            try {
                ISchemaEditor schemaEditor = schemaVM?.SchemaEditor;
                if (schemaEditor == null) return;
                schemaEditor.IsShowBadValue = !schemaEditor.IsShowBadValue;
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// The center and maximize buttons only forward the click to their subscribers and have no
        /// try block of their own.
        /// </summary>
        private void btCenter_Click(object sender, EventArgs e) {
            CenterClick?.Invoke(sender, e);
        }

        private void btMaximize_Click(object sender, EventArgs e) {
            MaximizeClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Undo and redo always move exactly one step in undoManager's history.
        /// </summary>
        private void btUndo_Click(object sender, EventArgs e) {
            try {
                undoManager.Undo(1);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        private void btRedo_Click(object sender, EventArgs e) {
            try {
                undoManager.Redo(1);
            } catch (Exception ex) {
                OnError(ex);
            }
        }

        /// <summary>
        /// Marks an item as checked by its background. A plain button turns light sky blue or takes
        /// the menu colour again, and a split button gets the selection image or loses its image.
        /// Other item types are left unchanged.
        /// </summary>
        private void SetChecked(ToolStripItem item, bool cond) {
            if (item is ToolStripButton button) {
                button.BackColor = cond ? Color.LightSkyBlue : menu.BackColor;
            } else if (item is ToolStripSplitButton splitButton) {
                splitButton.BackgroundImage = cond ? StatUs.UI.Properties.Resources.SelectedBackColor : null;
            }
        }

        /// <summary>
        /// visibleItems acts as a whitelist. An item missing from it is hidden even when visible is
        /// true, so showing an item requires both the caller's flag and list membership.
        /// </summary>
        private void SetVisible(bool visible, params ToolStripItem[] items) {
            foreach (ToolStripItem item in items) {
                if (visibleItems.Contains(item)) {
                    item.Visible = visible;
                } else {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Only a schema editor carries NeedOptimize, so this does nothing when Editor is some
        /// other editor type or null.
        /// </summary>
        private void NoNeedOptimize() {
            if (Editor is ISchemaEditor schemaEditor) {
                schemaEditor.NeedOptimize = false;
            }
        }

        /// <summary>
        /// With no Error subscriber the exception is dropped silently, because every handler has
        /// already caught it.
        /// </summary>
        private void OnError(Exception ex) {
            Error?.Invoke(this, ex);
        }

        /// <summary>
        /// Shows a warning of type T. The warning receives a source filled with the owner window,
        /// the model, its common data and subsystem database, followed by any caller items, and the
        /// method returns what Show reports.
        /// </summary>
        private bool Warning<T>(params SourceItem[] items) where T : StatUs.UI.Services.Warning.Warning, new() {
            T warning = new T();
            Source source = new Source();
            source.Add<IWin32Window>(this, null);
            source.Add<MelteRio.BL.Model.Model>(model, null);
            source.Add<CommonData>(model.CommonData, null);
            source.Add<SubSystemDB>(model.CommonData.SubSystemDB, null);
            // Caller items are added after the standard entries, so they follow the defaults in
            // the source.
            source.AddRange(items);
            bool result = warning.Show(source);
            return result;
        }

        /// <summary>
        /// Disposes the designer components and the base control first, then the three filter
        /// windows this control holds.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);

            frmFilterProfiles?.Dispose();
            frmFilterBrackets?.Dispose();
            frmFilterExtenders?.Dispose();
        }

    }

}
