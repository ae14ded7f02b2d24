/*
 * Part of the main work form that handles the schema context menu, the error links shown when a
 * calculation lacks data, Word report export and the report-data panel. Menu handlers read
 * menuSchema.SourceControl to find which grid was right-clicked. They deep-copy the selected
 * schema with BinarySerializer, so edits never touch the model directly. Changes go into the model
 * only through commands run by undoManager, so they can be undone, and are usually followed by
 * AutoSave. ShowCalculationNoData turns CalculationStatus flags into visible link labels, and each
 * link handler moves focus to the input that fixes that problem. Word export renders diagrams on
 * the UI thread, then builds the document on a background task while the report controls are
 * disabled.
 */
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Services;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.Data;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Controls.Grids.Base;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.Reports;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using serializer = MelteRio.Services.BinarySerializer;

namespace StatUs.UI.Views
{
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        #region Работа со схемами

        #region Изменение схем

        #region Инструменты для отдельных схем

        #region Инструменты редактора

        #region Редактор

        /// <summary>
        /// Проверка лицензии
        /// </summary>
        /// <returns>true, если продукт активирован</returns>
        private static bool CheckLicense() //проверяет наличие лицензии у программы
        {
            // Any status other than Ok blocks the operation; the message box is the user's only
            // feedback, and callers must stop when false is returned.
            if (Settings<SettingsGlobal>.Instance.LicenseStatus != LicenseStatus.Ok)
            {
                MessageService.Error("Программа не активирована.\nПродолжение невозможно");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Editions below Professional get no reaction at all, not even a message, and the license
        /// is checked only after the edition test.
        /// </summary>
        private void cmiEditSchema_Click(object sender, EventArgs e)
        {
            if (edition < Edition.Professional) return;

            try
            {
                if (!CheckLicense()) return;

                // SourceControl is the control the context menu was opened on, so one menu item
                // serves the report grid and both result grids with different behavior.
                Control control = menuSchema.SourceControl;

                if (control is GridReports)
                {
                    // Works on a deep copy of the report at the selected row, so cancelling the
                    // editor leaves the stored report unchanged.
                    Schema schema = serializer.DeepCopy(model.Reports[((GridReports)control).SelectedRowIndex]);

                    using (SchemaEditorForm editorForm = new SchemaEditorForm(model, schema, InReport.Is))
                    {
                        editorForm.ShowDialog(this);

                        // SaveAs appends the edited schema as a new report instead of replacing
                        // the original.
                        if (editorForm.EditorDialogResult == EditorDialogResult.SaveAs) AddReport(editorForm.Schema);

                        if (editorForm.EditorDialogResult == EditorDialogResult.Save)
                        {
                            // While a report export is in progress, Save is dropped, and the
                            // return also skips the AutoSave below.
                            if (IsErrorReportProgressive()) return;

                            Schema editedSchema = editorForm.Schema;
                            // Replacing the report through EditReportCmd at the same row index
                            // lets undoManager restore the previous version.
                            EditReportCmd editReportCmd = new EditReportCmd(model, editedSchema, ((GridReports)control).SelectedRowIndex);

                            undoManager.Execute(editReportCmd);
                        }
                        // Any outcome other than Cancel, including SaveAs, triggers AutoSave.
                        if (editorForm.DialogResult != DialogResult.Cancel) AutoSave();
                    }
                }
                else if (control is GridResults)
                {
                    // Results are not reports yet, so the editor opens with InReport.No and an OK
                    // result adds the edited copy as a new report rather than changing the result.
                    Schema schema = serializer.DeepCopy(((GridResults)control).SelectedItem);

                    using (SchemaEditorForm editorForm = new SchemaEditorForm(model, schema, InReport.No))
                    {
                        if (editorForm.ShowDialog(this) == DialogResult.OK)
                        {
                            AddReport(editorForm.Schema);

                            AutoSave();
                        }
                    }
                }
                else if (control is GridMaxVStepResults)
                {
                    // Same flow as the GridResults branch, for rows of the maximum-step results
                    // grid.
                    Schema schema = serializer.DeepCopy(((GridMaxVStepResults)control).SelectedItem);

                    using (SchemaEditorForm editorForm = new SchemaEditorForm(model, schema, InReport.No))
                    {
                        if (editorForm.ShowDialog(this) == DialogResult.OK)
                        {
                            AddReport(editorForm.Schema);

                            AutoSave();
                        }
                    }
                }
            }
            catch (Exception ex) { Error(ex); }
        }
        #endregion

        #region Миниредактор

        private void btMiniEditor_Click(object sender, EventArgs e)
        {
            try
            {
                // The mini editor starts from a copy of MiniResult1 and returns two schemas,
                // Schema and Schema2, which are applied together as one undoable
                // EditMiniReportCmd.
                Schema schema = serializer.DeepCopy(model.MiniResult1);

                using (SchemaEditorForm editorForm = new SchemaEditorForm(model, schema, InReport.Mini))
                {
                    // The edit is dropped when the dialog is not OK or when a report export is in
                    // progress; AutoSave runs only when the command was executed.
                    if (editorForm.ShowDialog(this) == DialogResult.OK && !IsErrorReportProgressive())
                    {
                        Schema schemaEdit = editorForm.Schema;
                        Schema schema2Edit = editorForm.Schema2;
                        EditMiniReportCmd editMiniReportCmd = new EditMiniReportCmd(model, schemaEdit, schema2Edit);

                        undoManager.Execute(editMiniReportCmd);

                        AutoSave();
                    }
                }
            }
            catch (Exception ex) { Error(ex); }
        }
        #endregion

        #endregion

        #region Меню схемы отчета

        private void cmiAddSchemaToOtherReports_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = menuSchema.SourceControl;

                // The BaseGrid<Schema> test covers any grid of plain schemas; top and under-window
                // grids hold TopSchema items and are matched by reference to their own fields.
                if (control is BaseGrid<Schema>)
                {
                    Schema schema = ((BaseGrid<Schema>)control).SelectedItem;
                    // The copy goes to another file, so the schema must not be shared with this
                    // form's model.
                    schema = serializer.DeepCopy(schema);

                    AddingReportToOtherFile(this, schema);
                }
                else if (control == gridTopReports)
                {
                    TopSchema topSchema = gridTopReports.SelectedItem;
                    topSchema = serializer.DeepCopy(topSchema);

                    AddingTopReportToOtherFile(this, topSchema);
                }
                else if (control == gridUnderWindowReports)
                {
                    TopSchema topSchema = gridUnderWindowReports.SelectedItem;
                    topSchema = serializer.DeepCopy(topSchema);

                    AddingUnderWindowReportToOtherFile(this, topSchema);
                }
            }
            catch (Exception ex) { Error(ex); }
        }

        private void cmiDuplicateSchema_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = menuSchema.SourceControl;

                // Each branch compares against one specific grid field and appends a deep copy at
                // index Count, the end of the matching list, through an undoable add command.
                if (control == gridReports)
                {
                    Schema schema = serializer.DeepCopy(gridReports.SelectedItem);
                    AddReportCmd addReportCmd = new AddReportCmd(model, schema, model.Reports.Count);
                    undoManager.Execute(addReportCmd);
                }

                if (control == gridTopReports)
                {
                    TopSchema topSchema = serializer.DeepCopy(gridTopReports.SelectedItem);
                    AddTopReportCmd addReportCmd = new AddTopReportCmd(model, topSchema, model.TopReports.Count);
                    undoManager.Execute(addReportCmd);
                }

                if (control == gridUnderWindowReports)
                {
                    TopSchema topSchema = serializer.DeepCopy(gridUnderWindowReports.SelectedItem);
                    AddUnderWindowReportCmd addReportCmd = new AddUnderWindowReportCmd(model, topSchema, model.UnderWindowReports.Count);
                    undoManager.Execute(addReportCmd);
                }
            }
            catch (Exception ex) { Error(ex); }
        }

        #region Расчет из схемы

        private void cmiCalculateFromSchema_Click(object sender, EventArgs e)
        {
            try
            {
                // The report is copied before its common data is applied, so the report stored in
                // the list is not shared with the working data.
                Schema schema = serializer.DeepCopy(gridReports.SelectedItem);

                CalculateFromSchema(schema);
            }
            catch (Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Устанавливает общие данные из схемы
        /// </summary>
        /// <param name="schema">со схемой которая содержит общие данные</param>
        public void CalculateFromSchema(Schema schema)
        {
            // Replaces the form's common data with the schema's CommonData through
            // SetCommonDataCmd, so the change can be undone. Errors are reported here, not thrown
            // to the caller.
            try
            {
                CommonData cData = schema.CommonData;

                SetCommonDataCmd setCommonDataCmd = new SetCommonDataCmd(model, cData);

                undoManager.Execute(setCommonDataCmd);
            }
            catch (Exception ex) { Error(ex); }
        }

        private void cmiCalculateFromSchemaToNewFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Same copy as the in-place calculation, but handed to
                // CalculatingFromSchemaToNewFile with this form as the sender.
                Schema reportDB = serializer.DeepCopy(gridReports.SelectedItem);

                CalculatingFromSchemaToNewFile(this, reportDB);
            }
            catch (Exception ex) { Error(ex); }
        }

        #endregion

        #region Копирование плотностей

        private void cmiDensityCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = menuSchema.SourceControl;
                Schema schema;

                // Only the two result grids and the report grid are valid sources; any other
                // control throws ArgumentException, which the catch below reports through Error.
                if (control is GridResults)
                    schema = ((GridResults)control).SelectedItem;
                else if (control is GridMaxVStepResults)
                    schema = ((GridMaxVStepResults)control).SelectedItem;
                else if (control == gridReports)
                    schema = gridReports.SelectedItem;
                else
                    throw new ArgumentException();

                DensityCalculator calc = new DensityCalculator();

                // The calculator returns one density value per name for the selected schema.
                Dictionary<string, double> densitys = calc.Calculate(schema);

                string text = "";

                // Each entry becomes "name<TAB>value" ending in a carriage return; for example
                // {"A": 1.5} gives "A\t1.5\r", with the number formatted by the current culture.
                foreach (KeyValuePair<string, double> item in densitys)
                    text += string.Format("{0}\t{1}\r", item.Key, item.Value);

                // If the dictionary was empty, text stays empty and Clipboard.SetText rejects an
                // empty string with an exception, which is reported through Error.
                Clipboard.SetText(text);
            }
            catch (Exception ex) { Error(ex); }
        }

        #endregion

        #region Индикация ошибок данных

        /// <summary>
        /// noData is a flag set; each label is shown exactly when its flag is set. For example
        /// NoMaterials | NoHeight shows lbMaterialsError, lbHeightError and lbErrorMain.
        /// </summary>
        private void ShowCalculationNoData(CalculationStatus noData)
        {
            lbMaterialsError.Visible = noData.HasFlag(CalculationStatus.NoMaterials);
            // The profile error also requires a non-empty profile list, so a missing-profile flag
            // stays hidden when there are no profiles to choose.
            lbVProfileError.Visible = model.VProfilesView.Any() && noData.HasFlag(CalculationStatus.VProfiles);
            lbIntermediaProfileError.Visible = noData.HasFlag(CalculationStatus.IntermediaProfile);
            lbResponsibilityError.Visible = noData.HasFlag(CalculationStatus.Responsibility);
            lbSeismicError.Visible = noData.HasFlag(CalculationStatus.NoPavements);
            lbStepVProfileError.Visible = noData.HasFlag(CalculationStatus.StepVProfile);
            lbDistWeightToVProfileError.Visible = noData.HasFlag(CalculationStatus.NoDistWeightToVProfile);
            lbHeightError.Visible = noData.HasFlag(CalculationStatus.NoHeight);
            // One wind link covers three different flags, and any one of them shows it.
            lbWindByUserError.Visible = noData.HasFlag(CalculationStatus.WindCalc) || noData.HasFlag(CalculationStatus.UserParamOfSNIP) || noData.HasFlag(CalculationStatus.CoefAero);
            lbWindByUserPlusError.Visible = noData.HasFlag(CalculationStatus.WindDeflect);
            lbWeightError.Visible = noData.HasFlag(CalculationStatus.Weight);
            lbLeverError.Visible = noData.HasFlag(CalculationStatus.Lever);
            lbLeverDBError.Visible = noData.HasFlag(CalculationStatus.LeverDB);
            lbLeverDBByHandError.Visible = noData.HasFlag(CalculationStatus.LeverDBByHand);
            lbLengthError.Visible = noData.HasFlag(CalculationStatus.LenghtsVProfiles);
            lbSpanCountError.Visible = noData.HasFlag(CalculationStatus.NoSpanCount);
            lbBeamCountError.Visible = noData.HasFlag(CalculationStatus.NoBeamCount);
            lbInsetCalcError.Visible = noData.HasFlag(CalculationStatus.NoInset);

            // Bracket captions come from the current common data, and each step label names the
            // matching parent taken from BracketsStateService.Parents for that caption.
            BV bvs = BracketsStateService.GetState(cData);

            lbBracket1Error.Text = bvs.B1Text;
            lbStepHBrackets1Error.Text = $"Шаг {BracketsStateService.Parents[bvs.B1Text]}, м";

            // The second bracket's captions are refreshed only while it is visible; otherwise they
            // keep their previous text.
            if (Bracket2Visible)
            {
                lbBracket2Error.Text = bvs.B2Text;
                lbStepHBrackets2Error.Text = $"Шаг {BracketsStateService.Parents[bvs.B2Text]}, м";
            }

            lbBracket1Error.Visible = model.Brackets1View.Any() && noData.HasFlag(CalculationStatus.Brackets1);
            lbBracket2Error.Visible = model.Brackets2View.Any() && noData.HasFlag(CalculationStatus.Brackets2);
            lbLeverExtenderError.Visible = noData.HasFlag(CalculationStatus.NoLeverExtenders);

            bool cons = cData.ConsolesVProfile == ConsoleProfile.OnlyConsole;
            HPV hvps = HProfilesStateService.GetState(cData);
            
            // Profile captions are updated only when the state marks them visible.
            if (hvps.HP1Visibility) lbHPofile1Error.Text = hvps.HP1Text;
            bool hp2Visible = hvps.HP2Visibility;
            if (hp2Visible) lbHPofile2Error.Text = hvps.HP2Text;

            lbHPofile1Error.Visible = model.HProfilesView.Any() && noData.HasFlag(CalculationStatus.HProfiles1);
            // Because & binds tighter than &&, this reads as Any() && (HProfiles2 flag &
            // hp2Visible), so all three conditions must hold.
            lbHPofile2Error.Visible = model.HProfilesView.Any() && noData.HasFlag(CalculationStatus.HProfiles2) & hp2Visible;

            lbStepHBrackets1Error.Visible = noData.HasFlag(CalculationStatus.StepHBrackets1);
            lbStepHBrackets2Error.Visible = noData.HasFlag(CalculationStatus.StepHBrackets2);

            lbStepRivetOnHProfileError.Visible = noData.HasFlag(CalculationStatus.StepRivetOnHProfile);
            pnVprofileConsoleError.Visible = noData.HasFlag(CalculationStatus.NoVProfileType);

            // The different-wall warning and its button do not depend on noData; they follow cData
            // alone and show only when IsSameWall is set and profiles are not console-only.
            lbDifferentWallError.Visible = btDifferentWall.Visible = !cons && cData.IsSameWall;
            pnNoAnchoringRivetError.Visible = noData.HasFlag(CalculationStatus.NotUseScrew);

            // The summary label appears whenever any flag is set.
            lbErrorMain.Visible = noData != CalculationStatus.Ok;

            // Switches the result area to the invalid-data panel and brings the
            // results-and-reports page to the front.
            ppcAllResultsAndAllError.SelectedPanel = pnInvalidateDataError;
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
        }
        #endregion

        #region Индикация проблем с модулями

        private void ShowModulesProblem(ModuleStatus moduleStatus)
        {
            // Rebuilds the module-problem control from the current common data and status, then
            // shows it in the same place as the data-error panel.
            modulesProblemControl.Rebuild(cData, moduleStatus);
            ppcAllResultsAndAllError.SelectedPanel = pnNoModules;
            ppcMain.SelectedPanel = pnResultsAndReportsMain;
        }
        #endregion

        #region Обработчики событий для ссылок
        private void lbMaterialsError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Focuses the combo box and opens its list so the user can pick a value at once.
            cbMaterials.Select();
            cbMaterials.DroppedDown = true;
        }

        private void lbVProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbVProfile.Select();
            cbVProfile.DroppedDown = true;
        }

        private void lbStepVProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Focuses the field, then selects its text from position 0 with length 20, so typing
            // replaces the current value; the same pattern is used by the other numeric links.
            nudStepVProfile.Select();
            nudStepVProfile.Select(0, 20);
        }

        private void lbDistWeightToVProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudDistWeightToVProfile.Select();
            nudDistWeightToVProfile.Select(0, 20);
        }

        private void lbIntermediaProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudIntermediate.Select();
            nudIntermediate.Select(0, 20);
        }

        private void lbResponsibilityError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudResponsibility.Select();
            nudResponsibility.Select(0, 20);
        }

        /// <summary>
        /// Reuses the seismic button handler, so the link and the button behave the same.
        /// </summary>
        private void lbSeismicError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => btSeismic_Click(sender, e);

        private void lbHProfile1Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The grid is made visible first because a hidden control cannot take focus.
            gridHProfiles1.Visible = true;
            gridHProfiles1.Select();
        }

        private void lbHProfile2Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gridHProfiles2.Visible = true;
            gridHProfiles2.Select();
        }

        private void lbWindByUserError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindByUser.Select();
            nudWindByUser.Select(0, 20);
        }

        private void lbWindByUserPlusError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWindByUserPlus.Select();
            nudWindByUserPlus.Select(0, 20);
        }

        private void lbHeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudHeight.Select();
            nudHeight.Select(0, 20);
        }

        private void lbWeightError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudWeight.Select();
            nudWeight.Select(0, 20);
        }

        private void lbLeverError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLever.Select();
            nudLever.Select(0, 20);
        }

        private void lbLeverDBError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbLever.Select();
            cbLever.DroppedDown = true;
        }

        private void lbLeverDBByHandError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLeverByHand.Select();
            nudLeverByHand.Select(0, 20);
        }

        private void lbLengthError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Professional editions outside Mini mode edit lengths in a grid; all other cases use
            // the single length field.
            if (edition >= Edition.Professional && cData.CalcMode != CalcMode.Mini)
            {
                gridVPLength.Visible = true;
                gridVPLength.Select();
            }
            else
            {
                nudLengthVProfiles.Select();
                nudLengthVProfiles.Select(0, 20);
            }
        }

        private void lbSpanCountError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudSpanCount.Select();
            nudSpanCount.Select(0, 20);
        }

        private void lbInsetCalcError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cbInset.Select();
            cbInset.DroppedDown = true;
        }

        private void LbBeamCountError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudBeamCount.Select();
            nudBeamCount.Select(0, 20);
        }

        private void lbBracket1Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gridBrackets1.Visible = true;
            gridBrackets1.Select();
        }

        private void lbStepHBrackets1Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tbStepHBrackets1.Select();
            tbStepHBrackets1.Select(0, 20);
        }

        private void lbBracket2Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gridBrackets2.Visible = true;
            gridBrackets2.Select();
        }

        private void lbStepHBrackets2Error_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            tbStepHBrackets2.Select();
            tbStepHBrackets2.Select(0, 20);
        }

        private void lbLeverExtenderError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudLeverExtenders.Select();
            nudLeverExtenders.Select(0, 20);
        }

        private void lbNoResultBySNiPError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Focuses the parameters button and opens its drop-down menu.
            btUserParamBySNIP.Select();
            btUserParamBySNIP.ShowDropDown();
        }

        private void lbNoResultHProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => btHasHProfile.ShowDropDown();

        private void lbStepRivetOnHProfileError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nudStepRivetOnHProfile.Select();
            nudStepRivetOnHProfile.Select(0, 20);
        }

        private void lbNoResultCalcSettingsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the settings dialog modally with the "Расчет" argument and disposes it on
                // close.
                using (Settings.SettingsForm settingsForm = new Settings.SettingsForm("Расчет"))
                    settingsForm.ShowDialog(this);
            }
            catch (Exception ex) { Error(ex); }
        }

        #endregion

        #endregion

        #endregion

        #region Отчеты

        #region Сборка в Word

        /// <summary>
        /// async void event handler: all errors must be caught here, because nothing awaits it.
        /// </summary>
        private async void btReportToWord_ClickAsync(object sender, EventArgs e)
        {
            List<Bitmap> imgs;
            List<Bitmap> imgsTop;
            List<Bitmap> imgsUnderWindow;
            List<Schema> reports;

            try
            {
                // Repeats the CheckLicense test inline, with its own message.
                if (Settings<SettingsGlobal>.Instance.LicenseStatus != LicenseStatus.Ok)
                {
                    MessageService.Error("Программа не активирована.\nПродолжение невозможно.");
                    return;
                }

                // Export continues only when this warning returns true; the two warnings after it
                // are shown but do not affect the flow.
                bool notAccepted = WarningService.ShowFemAndFormulaInReport(this, model);
                if (!notAccepted) return;

                WarningService.ShowFemExtraDefend(this, model);
                WarningService.ShowReportDemo(this);

                if (IsErrorReportProgressive()) return;

                reports = model.GetReports();

                // Every report is validated before any image is made, and the first non-empty
                // message aborts the whole export.
                foreach (Schema schema in reports)
                {
                    string mes = SchemaValidator.Anker(schema);
                    if (StringMethods.NoEmpty(mes))
                    {
                        MessageService.Error(mes + "\nПродолжение невозможно.");
                        return;
                    }
                }

                imgs = new List<Bitmap>();
                imgsTop = new List<Bitmap>();
                imgsUnderWindow = new List<Bitmap>();

                // Diagrams are rendered on the UI thread with one shared editor control, before
                // the background work starts; reports marked IgnoreReport are skipped in all three
                // lists.
                using (SchemaEditorControl editor = new SchemaEditorControl())
                {
                    editor.IsShowValue = Settings<SettingsDesign>.Instance.IsShowValuesOnDiagram;

                    foreach (Schema schema in reports)
                    {
                        if (!schema.IgnoreReport)
                        {
                            // FEM results are computed only when missing, so each diagram can be
                            // drawn with its graphs.
                            if (schema.FemGraphs == null) new FemCalculator().Calculate(schema);

                            imgs.Add(editor.GetBitmap(schema));
                        }
                    }

                    foreach (TopSchema topSchema in model.TopReports)
                    {
                        if (!topSchema.IgnoreReport)
                        {
                            if (topSchema.FemGraphs == null) new FemCalculator().Calculate(topSchema);

                            imgsTop.Add(editor.GetBitmap(topSchema));
                        }
                    }

                    foreach (TopSchema topSchema in model.UnderWindowReports)
                    {
                        if (!topSchema.IgnoreReport)
                        {
                            if (topSchema.FemGraphs == null) new FemCalculator().Calculate(topSchema);

                            imgsUnderWindow.Add(editor.GetBitmap(topSchema));
                        }
                    }
                }

                // The inner assignment sets both buttons to progressive, and its negation, false,
                // disables the report panels and the mini button for the duration of the export.
                pnReportMenu.Enabled = pnReportData.Enabled = btReportToWordMini.Enabled = !(btReportToWord.IsProgressive = btReportToWordMini.IsProgressive = true);
                // ReportToWord runs on a thread-pool task so the form stays responsive; awaiting
                // it returns to the UI thread and rethrows any exception from the task.
                await Task.Factory.StartNew(() =>
                {
                    model.ReportToWord(FileName, imgs, imgsTop, imgsUnderWindow);
                });
            }
            catch (InvalidDataException ex) { MessageService.Error(ex.Message); }
            catch (Exception ex)
            {
                // Exceptions with this HResult end the handler silently, without Error or
                // CloseWord; the finally block still runs.
                if (ex.HResult == -2147417846)
                    return;

                Error(ex);
                // On any other failure Word is closed after the error is reported.
                model.CloseWord();
            }
            finally
            {
                // Runs after every path, including early returns before the export starts, and
                // restores the buttons and panels set at the start of the export.
                pnReportMenu.Enabled = pnReportData.Enabled = btReportToWordMini.Enabled = !(btReportToWord.IsProgressive = btReportToWordMini.IsProgressive = false);
                TaskbarProgress.Finish();
            }
        }

        private void ProgressReportChange(object sender, EventArgs e)
        {
            // Copies the model's report progress value and maximum to the taskbar indicator.
            TaskbarProgress.SetValue(model.ReportProgressValue, model.ReportProgressMax);
        }
        #endregion

        #region Данные отчета

        private void RebuildReportData()
        {
            // All updates to the report-data panel happen inside the UpdateControlService scope,
            // and the Rebuilded event is raised before that scope ends.
            using (new UpdateControlService(pnReportData))
            {
                // The report section is visible and the outer panel is not auto-sized while the
                // show button is opened; otherwise the reverse.
                ppcReport.Visible = btReportShow.Opened;
                pnReportsMain.AutoSize = !btReportShow.Opened;

                tbDistrictBuilding.Text = reportData.DistrictBuilding;
                tbObjectName.Text = reportData.ObjectName;
                cbResponsibilityReport.Text = reportData.Responsibility;
                // The facing text comes from the common data, not from reportData.
                tbFacing.Text = cData.FacingDB.Text;

                // Items are refilled before Text is set, so the refill cannot overwrite the system
                // name shown.
                RebuildSystemTexts();

                cbSystemName.Text = reportData.SystemName;
                tbDescriptionSystem.Text = reportData.DescriptionSystem;
                cbPostAuthor.Text = reportData.PostAuthor;
                tbAuthorName.Text = reportData.AuthorName;
                tbCompany.Text = reportData.Company;
                pbLogoCompany.Image = reportData.LogoCompany;
                // The delete-logo button is shown only when a logo exists.
                btDeleteLogoCompany.Visible = reportData.LogoCompany != null;
                tbCityYear.Text = reportData.CityYear;

                Rebuilded(this, EventArgs.Empty);
            }
        }

        private void RebuildSystemTexts()
        {
            cbSystemName.Items.Clear();
            // The system-name choices are the texts of model.SystemTextView, in its order; earlier
            // items are cleared first so none are duplicated.
            cbSystemName.Items.AddRange(model.SystemTextView.Select(t => t.Text).ToArray());
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
