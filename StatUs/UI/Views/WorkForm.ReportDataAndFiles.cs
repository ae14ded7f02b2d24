/*
 * Handles the window's report-data and file side: edits to report fields, the company logo,
 * dropping schemas into the report grid, calculation mode menus, and opening, building and saving
 * the file. Each edit handler ignores events while `updating` is set or
 * `IsErrorReportProgressive()` is true, skips values equal to the current one, and applies the
 * change as an undo command through `undoManager`. Opening goes through `OpenFile`, which loads
 * and checks the file, then `Build`, which fills the model and redraws the controls. Saving goes
 * through `GetFile` and `TrySaveFile`. The form counts as saved while `undoManager.UndoCount`
 * equals `savedFilePoint`, which both `Build` and `TrySaveFile` reset.
 */
using MelteRio.BL;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.FileConverter;
using StatUs.UI.Controls;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Services;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelteRio.BL.Services;
using serializer = MelteRio.Services.BinarySerializer;
using RecentFilesManager = StatUs.UI.Services.RecentFilesService;

namespace StatUs.UI.Views {
    public sealed partial class WorkForm : Form, IWorkForm, IFormHasFile {

        #region Handlers
        /// <summary>
        /// Applies the responsibility combo text as an undo command. The guard skips changes made
        /// while the form fills its own controls, and the equality check keeps a no-op step off the
        /// undo stack.
        /// </summary>
        private void cbResponsibilityReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                string val = cbResponsibilityReport.Text;

                if (reportData.Responsibility == val)
                {
                    return;
                }

                // Going through `undoManager` rather than setting `reportData` directly makes the
                // edit undoable and moves `UndoCount`, so `IsFileSaved` turns false.
                var cmd = new UndoRedo.Commands.ReportData.ResponsibilityNameCmd(reportData, val);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same flow as the responsibility handler, for the system name typed in `cbSystemName`.
        /// </summary>
        private void cbNameSystem_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                string val = cbSystemName.Text;
                if (reportData.SystemName == val)
                {
                    return;
                }

                var cmd = new UndoRedo.Commands.ReportData.SystemNameCmd(reportData, val);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// A committed pick from the description combo is appended to the existing text instead of
        /// replacing it.
        /// </summary>
        private void cbDescriptionSystem_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }
                if (reportData.DescriptionSystem == cbDescriptionSystem.SelectedItem.ToString())
                {
                    return;
                }
                // An empty description takes the item as it is; otherwise the item is joined with
                // a period and a space. For example, existing "Brick" plus item "Glass" gives
                // "Brick. Glass".
                var newValue = string.IsNullOrEmpty(reportData.DescriptionSystem)
                    ? cbDescriptionSystem.SelectedItem.ToString()
                        : string.Format("{0}. {1}", reportData.DescriptionSystem, cbDescriptionSystem.SelectedItem);
                if (reportData.DescriptionSystem == newValue)
                {
                    return;
                }
                var cmd = new UndoRedo.Commands.ReportData.DescriptionSystemCmd(reportData, newValue);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Free text typed into the description box replaces the whole description, unlike the
        /// combo handler above, which appends.
        /// </summary>
        private void tbDescriptionSystem_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }
                string val = tbDescriptionSystem.Text;

                if (reportData.DescriptionSystem == val)
                {
                    return;
                }

                var cmd = new UndoRedo.Commands.ReportData.DescriptionSystemCmd(reportData, val);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Opens a modal text editor seeded with the current description. The editor does not check
        /// `updating`, because it runs only from a click. Cancel or an unchanged result adds
        /// nothing to the undo stack.
        /// </summary>
        private void tbDescriptionSystem_InnerButtonClick(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new MelteRio.Controls.TextEditorDialog(reportData.DescriptionSystem, "Описание системы"))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        var textValue = dialog.NewText;
                        if (reportData.DescriptionSystem == textValue)
                        {
                            return;
                        }

                        var cmd = new UndoRedo.Commands.ReportData.DescriptionSystemCmd(reportData, textValue);

                        undoManager.Execute(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Facing text lives on `cData.FacingDB` rather than on `reportData`, so it uses the
        /// common-data facing command.
        /// </summary>
        private void tbFacing_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }
                string val = tbFacing.Text;
                if (cData.FacingDB.Text == val)
                {
                    return;
                }
                // Edits a deep copy so that `cData.FacingDB` is left unchanged until the command
                // runs. The command gets a separate new facing object to apply.
                var facing = serializer.DeepCopy(cData.FacingDB);
                facing.Text = val;
                var cmd = new UndoRedo.Commands.CommonData.FacingCmd(cData, facing);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same as the text handler, but takes the committed combo item as the new facing text.
        /// </summary>
        private void cbFacing_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }
                if (cData.FacingDB.Text == cbFacingName.SelectedItem.ToString())
                {
                    return;
                }
                var facing = serializer.DeepCopy(cData.FacingDB);
                facing.Text = cbFacingName.SelectedItem.ToString();
                var cmd = new UndoRedo.Commands.CommonData.FacingCmd(cData, facing);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Author, post, company, logo and city are the fields kept by `btSavePersonalData_Click`.
        /// Each change to them enables that button so the user can store them as defaults.
        /// </summary>
        private void tbNameAuthor_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                string val = tbAuthorName.Text;
                if (reportData.AuthorName == val)
                {
                    return;
                }

                var cmd = new UndoRedo.Commands.ReportData.AuthorNameCmd(reportData, val);

                undoManager.Execute(cmd);

                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same flow as the author handler, for the author's post.
        /// </summary>
        private void cbPostAuthor_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                string val = cbPostAuthor.Text;
                if (reportData.PostAuthor == val)
                {
                    return;
                }
                var cmd = new UndoRedo.Commands.ReportData.PostAuthorCmd(reportData, val);

                undoManager.Execute(cmd);
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same flow as the author handler, for the company name.
        /// </summary>
        private void tbCompany_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                string val = tbCompany.Text;
                if (reportData.Company == val)
                {
                    return;
                }

                var cmd = new UndoRedo.Commands.ReportData.CompanyCmd(reportData, val);

                undoManager.Execute(cmd);
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Lets the user pick an image file and sets it as the company logo through an undo
        /// command. A null path array means the dialog was cancelled, and only the first selected
        /// path is used.
        /// </summary>
        private void pbLogoCompany_Click(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                var fm = new MelteRio.UI.FileManager(new ImageDocumentInfo());
                string[] filePaths = fm.GetOpeningFilePathsByDialog();
                if (filePaths == null)
                {
                    return;
                }
                // The file is opened with `FileShare.ReadWrite` and copied into memory.
                // `Image.FromStream` then reads from the `MemoryStream`, not from the file stream
                // disposed at the end of this block.
                using (var stream = new FileStream(filePaths[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var memory = new MemoryStream();
                    stream.CopyTo(memory);
                    Image img = Image.FromStream(memory);
                    var cmd = new UndoRedo.Commands.ReportData.LogoCompanyCmd(reportData, img);

                    undoManager.Execute(cmd);
                }
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Clears the logo by running the logo command with null. When there is no logo there is
        /// nothing to undo, so no command is added.
        /// </summary>
        private void btDeleteLogoCompany_Click(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                if (reportData.LogoCompany == null)
                {
                    return;
                }

                var cmd = new UndoRedo.Commands.ReportData.LogoCompanyCmd(reportData, null);

                undoManager.Execute(cmd);
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same flow as the author handler, for the city/year line.
        /// </summary>
        private void tbCityYear_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating || IsErrorReportProgressive())
                {
                    return;
                }

                string val = tbCityYear.Text;
                if (reportData.CityYear == val)
                {
                    return;
                }

                var cmd = new UndoRedo.Commands.ReportData.CityYearCmd(reportData, val);

                undoManager.Execute(cmd);
                btSavePersonalData.Enabled = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Writes the whole `reportData` to application data under the key "Report", then disables
        /// the button until one of the personal-data handlers enables it again.
        /// </summary>
        private void btSavePersonalData_Click(object sender, EventArgs e)
        {
            try
            {
                serializer.SaveToAppData("Report", reportData);
                btSavePersonalData.Enabled = false;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Accepts a dropped `Schema` as a regular report and a dropped `TopSchema` as a top
        /// report. The `Schema` check comes first, and the method returns after adding one, so at
        /// most one report is added per drop.
        /// </summary>
        private void dgvReport_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                var schema = e.Data.GetData(typeof(Schema)) as Schema;
                if (schema != null)
                {
                    AddReport(schema);
                    return;
                }

                var topSchema = e.Data.GetData(typeof(TopSchema)) as TopSchema;
                if (topSchema != null)
                {
                    AddTopReport(topSchema);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// The context menu is shared by several grids, so `SourceControl` decides which grid's
        /// selected schema is added. Grids that are neither results type are ignored here.
        /// </summary>
        private void cmiAddShemaToThisReport_Click(object sender, EventArgs e)
        {
            try
            {
                var gdvResult = menuSchema.SourceControl as GridResults;
                if (gdvResult != null)
                {
                    AddReport(gdvResult.SelectedItem);
                    return;
                }

                var gdvMaxVStep = menuSchema.SourceControl as GridMaxVStepResults;
                if (gdvMaxVStep != null)
                {
                    AddReport(gdvMaxVStep.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Only the two schema types get a Copy effect. Any other data leaves the effect unchanged,
        /// so the drop is not offered for it.
        /// </summary>
        private void dgvReport_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(Schema)) || e.Data.GetDataPresent(typeof(TopSchema)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        #endregion

        #region IRework implementation

        /// <summary>
        /// Loads a file, rejects it if it needs a newer program or its system is listed in
        /// `Dal.IncognitoStorage.SystemsDB`, converts it, builds the form from it, then shows
        /// warnings. Any exception propagates to the caller. In that case `Build` has not run yet
        /// and the form is left as it was.
        /// </summary>
        public void OpenFile(string filePath)
        {
            var file = serializer.Load<StatUsFile>(filePath);

            // The version check runs before conversion, so a file newer than the program is
            // refused before the converter touches it.
            CheckMinVersion(file);

            var fileConverter = new FileConverter.FileConverter();
            fileConverter.Convert(file);

            var system = file.CommonData.SystemDB;
            // A match by `Id` in this list throws the access message. When a login is configured,
            // the message also tells the user to quote that login.
            if (Dal.IncognitoStorage.SystemsDB.Any(sys => sys.Id == system.Id))
            {
                var authorization = MelteRio.StringMethods.NoEmpty(Settings<SettingsGlobal>.Instance.Login)
                    ? $", указав в качестве вашего логина '{Settings<SettingsGlobal>.Instance.Login}'"
                    : "";
                throw new MelteRio.BL.InvalidDataException($"К сожалению, у Вас нет доступа к расчётам системы '{system.Name}'.\nОбратитесь к производителю системы для получения доступа{authorization}.");
            }

            Build(file);
            WarningService.ShowIgnoreBracketDeflect(this, file.Reports);

            // The warning that schemas were recalculated is shown after `Build`, with the
            // converter's `DiffPercent` appended.
            if (fileConverter.IsConverted)
            {
                MessageService.Warning("При открытии файла схемы в отчёте были пересчитаны.\n" + fileConverter.DiffPercent);
            }
        }

        /// <summary>
        /// Throws `VersionException` with the highest `MinVersion` found among regular reports,
        /// then among top reports. Regular reports are checked first, so their version is the one
        /// reported when both exceed the program's version.
        /// </summary>
        private static void CheckMinVersion(StatUsFile file)
        {
            var programVersion = Assembly.GetEntryAssembly()?.GetName().Version;
            // Null versions are filtered out. For a reference type like `Version`, `Max` over an
            // empty sequence returns null instead of throwing, so a file with no versioned reports
            // passes.
            var maxReportVersion = file.Reports
                .Select(r => r.MinVersion)
                .Where(v => v != null)
                .Max();
            if (maxReportVersion != null && maxReportVersion > programVersion)
            {
                throw new VersionException(maxReportVersion);
            }

            var maxTopReportVersion = file.TopReports
                .Select(r => r.MinVersion)
                .Where(v => v != null)
                .Max();
            if (maxTopReportVersion != null && maxTopReportVersion > programVersion)
            {
                throw new VersionException(maxTopReportVersion);
            }
        }

        /// <summary>
        /// Returns false when `GetFile` failed (it has already shown the error). Otherwise it
        /// writes the file, switches the form to an opened file at `filePath`, retitles the window,
        /// records the file in the recent list and marks the current undo position as saved.
        /// </summary>
        public bool TrySaveFile(string filePath)
        {
            var file = GetFile();
            if (file == null)
            {
                return false;
            }

            serializer.Save(filePath, file);

            FileCategory = FileCategory.Open;
            FileName = filePath;

            this.Text = Path.GetFileNameWithoutExtension(FileName);

            RecentFilesManager.Add(GetRecentFile());
            // Saving at an undo count of 5 makes `IsFileSaved` true. One edit makes the count 6
            // and it turns false, and undoing that edit brings the count back to 5 and it turns
            // true again.
            savedFilePoint = undoManager.UndoCount;

            Rebuilded.Invoke(this, EventArgs.Empty);
            actionCountAfterAutoSave = 0;
            return true;
        }

        private void AutoSave()
        {
        }

        /// <summary>
        /// Fills the form from a loaded file. The model is loaded first, and `cData` and
        /// `reportData` are re-taken from it because every handler in this file works on those two
        /// references.
        /// </summary>
        public void Build(StatUsFile file)
        {
            model.Load(file);
            cData = model.CommonData;
            reportData = model.ReportData;

            // Older files may lack the panel state, so a fresh `VisibleControlState` is used
            // instead of null. `SetVisibleControlState` right after it relies on it being set.
            model.VisibleControlState = file.VisibleControlState ?? new VisibleControlState();

            SetVisibleControlState();
            ReloadCalcSettings();
            // `building` stays true through `Rebuild` and the report rebuilds. It is cleared only
            // after `savedFilePoint` is set.
            building = true;
            Rebuild();
            model.ChangeMiniReport(file.MiniResult1, file.MiniResult2);
            RebuildReportData();
            RebuildReports();
            actionCountAfterAutoSave = 0;
            // The file as loaded is the saved state (the window's setup may have added undo steps).
            savedFilePoint = undoManager.UndoCount;
            building = false;
        }

        /// <summary>
        /// Builds the recent-list entry from the current system, subsystem, facing and object
        /// names. Its report count adds regular and top reports, so 3 reports plus 2 top reports
        /// give 5.
        /// </summary>
        public RecentFile GetRecentFile()
        {
            string systemName = cData.SystemDB.Name;
            string subSystemName = cData.SubSystemDB.Name;
            string facingName = cData.FacingDB.Text;
            string objectName = reportData.ObjectName;
            int reportCount = model.Reports.Count + model.TopReports.Count;
            return new RecentFile(FileName, systemName, subSystemName, facingName, objectName, reportCount);
        }

        /// <summary>
        /// Wraps `GetFileInner` so that any failure is shown to the user and turns into a null
        /// result, which `TrySaveFile` treats as "not saved".
        /// </summary>
        public StatUsFile GetFile()
        {
            try
            {
                return GetFileInner();
            }
            catch (Exception ex)
            {
                MessageService.Error(ex, true);
                return null;
            }
        }
        /// <summary>
        /// Stores the open/closed panel states in the model first, so the file carries the current
        /// layout.
        /// </summary>
        private StatUsFile GetFileInner()
        {
            SaveVisibleControlState();

            var file = new StatUsFile(
                FileName,
                model.AllSubSystems,
                cData,
                reportData,
                model.Reports,
                model.TopReports,
                model.UnderWindowReports,
                model.MiniResult1,
                model.MiniResult2,
                model.VisibleControlState,
                model.CalcFileStorage
                );

            // Returns a deep copy, so the returned file does not share objects with the live model
            // and later edits in the form do not change it.
            return serializer.DeepCopy(file);
        }

        /// <summary>
        /// May return null when no model is loaded.
        /// </summary>
        public DBStorage GetDBStorage()
        {
            return model?.CalcFileStorage;
        }

        /// <summary>
        /// Persists the panel layout, and also stores the current system as the default system in
        /// the global settings. Both `model` and its `VisibleControlState` may be null;
        /// `cData.SystemDB` is checked before use.
        /// </summary>
        public void SaveVisibleControlStateToFile()
        {
            SaveVisibleControlState();
            model?.VisibleControlState?.Save();
            if (cData.SystemDB != null)
            {
                Settings<SettingsGlobal>.Instance.DefaultSystem = cData.SystemDB.Id;
            }
            Settings<SettingsGlobal>.Save();
        }

        #endregion
        #region IFormHasFile implementation

        public string FileName { get; set; }
        public FileCategory FileCategory { get; set; }
        /// <summary>
        /// True only while the undo stack is at the position recorded by the last save or build.
        /// </summary>
        public bool IsFileSaved => undoManager.UndoCount == savedFilePoint;
        #endregion

        
        /// <summary>
        /// Copies each collapsible section button's `Opened` flag into the model's
        /// `VisibleControlState`. It does nothing without a model or state, and reports any
        /// exception through `Error`.
        /// </summary>
        private void SaveVisibleControlState()
        {
            try
            {
                if (model == null)
                {
                    return;
                }
                if (model.VisibleControlState == null)
                {
                    return;
                }

                var vcf = model.VisibleControlState;
                vcf.SystemId = cData.SystemDB.Id;
                vcf.MaterialsOpened = btMaterials.Opened;
                vcf.VProfilesOpened = btVProfile.Opened;
                vcf.IntermediaProfileOpened = btIntermediate.Opened;
                vcf.ResponsibilityOpened = btResponsibility.Opened;
                vcf.HProfiles1Opened = btHProfile1.Opened;
                vcf.HProfiles2Opened = btHProfile2.Opened;
                vcf.WindOpened = btWindMain.Opened;
                vcf.WeightOpened = btWeight.Opened;
                vcf.LengthsOpened = btLengthsVProfiles.Opened;
                vcf.LengthConsolesOpened = btLengthConsoles.Opened;
                vcf.Anker1Opened = btAnker1.Opened;
                vcf.Anker1WindOpened = btAnker1Wind.Opened;
                vcf.Anker2Opened = btAnker2.Opened;
                vcf.Anker2WindOpened = btAnker2Wind.Opened;
                vcf.Bracket1Opened = btBracket1.Opened;
                vcf.Bracket2Opened = btBracket2.Opened;
                vcf.ExtenderOpened = btExtenders.Opened;
                // The rivet-frame flag is stored only while its button is visible, so a hidden
                // button keeps the earlier stored value.
                if (btRivetFrame.Visible)
                {
                    vcf.RivetFrameOpened = btRivetFrame.Opened;
                }
                vcf.ReportOpened = btReportShow.Opened;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Lets Down or Enter move focus to the next control in `pnCommonData`, and Up move it
        /// back. Alt and Ctrl combinations pass through unhandled, and an open combo list keeps its
        /// arrow keys for its own items.
        /// </summary>
        private void SelectableControls_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt || e.Control)
            {
                e.Handled = false;
                return;
            }

            var comboBox = sender as ComboBox;
            if (comboBox != null && comboBox.DroppedDown)
            {
                e.Handled = false;
                return;
            }

            var selectableControl = (Control)sender;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                // Text typed into the numeric box may not be committed yet when focus moves. The
                // text is normalized to the current decimal separator and compared with `Value`.
                var control = sender as FNumericUpDown;
                if (control != null)
                {
                    string decSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    // With "," as the culture separator, typed "2.5" becomes "2,5". A `Value` of
                    // 2.5 prints as "2,5", so the texts match and no event is raised. If they
                    // differ, the protected `OnValueChanged` is invoked through reflection so the
                    // value handlers run before focus leaves.
                    string val = control.ActiveControl.Text.Replace(",", decSep).Replace(".", decSep);
                    if (control.Value.ToString() != val)
                    {
                        typeof(NumericUpDown).InvokeMember("OnValueChanged", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null, control, new object[] { EventArgs.Empty });
                    }
                }
                // Moves forward, using tab-stop-only selection and wrapping from the last control
                // to the first. Marking the key handled stops the control from also acting on the
                // key.
                pnCommonData.SelectNextControl(selectableControl, true, true, true, false);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Same commit step as for Down and Enter, before moving focus backwards.
                var control = sender as FNumericUpDown;
                if (control != null)
                {
                    string decSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    string val = control.ActiveControl.Text.Replace(",", decSep).Replace(".", decSep);
                    if (control.Value.ToString() != val)
                    {
                        typeof(NumericUpDown).InvokeMember("OnValueChanged", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null, control, new object[] { EventArgs.Empty });
                    }
                }
                pnCommonData.SelectNextControl(selectableControl, false, true, true, false);
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// On activation, redraws the report progress while reporting is in progress. Otherwise it
        /// clears the taskbar progress, which another window may have left set.
        /// </summary>
        public void WorkForm_Activated(object sender, EventArgs e)
        {
            if (model.IsReporting)
            {
                ProgressReportChange(this, EventArgs.Empty);
            }
            else
            {
                MelteRio.Controls.TaskbarProgress.Finish();
            }
        }

        /// <summary>
        /// Sets which menu items appear, based on the grid that opened the menu. "Add to report"
        /// appears only for the two results grids, and "duplicate" only for the two report grids.
        /// </summary>
        private void cMenuSchema_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                var sourceControl = menuSchema.SourceControl;

                bool isToReport = sourceControl is GridResults ||
                                  sourceControl is GridMaxVStepResults;

                bool isReport = sourceControl is GridReports || sourceControl is GridTopReports;

                cmiAddShemaToThisReport.Visible = isToReport;
                cmiEditSchema.Visible = true;
                // The two calculate-from-schema items appear only for the main `gridReports`
                // instance, not for the top-report grid.
                cmiCalculateFromSchema.Visible = cmiCalculateFromSchemaToNewFile.Visible = sourceControl == gridReports;
                cmiDublicateSchema.Visible = isReport;
                // Density copy needs at least the Standard edition. It also needs a results grid
                // or a regular report grid as the source.
                cmiDensityCopy.Visible = edition >= Edition.Standard && (isToReport || sourceControl is GridReports);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Toggles `AutoSize` on the reports panel, which expands it to its content or returns it
        /// to its fixed size.
        /// </summary>
        private void btReportShow_Click(object sender, EventArgs e)
        {
            pnReportsMain.AutoSize = !pnReportsMain.AutoSize;
        }
        /// <summary>
        /// Passes `GetFile` as a callback, not its result, so the bug report can attach the current
        /// file when it asks for one.
        /// </summary>
        private void Error(Exception ex)
        {
            BugService.Report(this, ex, GetFile);
        }

        public void WorkForm_FormClosed()
        {
            isClosed = true;
        }

        /// <summary>
        /// Shows a checked state in one of two ways, based on the item's type. A plain button gets
        /// a light blue background, or the calculation menu's own color when unchecked. A split
        /// button gets or loses a background image. Other item types are left unchanged.
        /// </summary>
        private void SetChecked(ToolStripItem item, bool cond)
        {
            var button = item as ToolStripButton;
            if (button != null)
            {
                button.BackColor = cond ? Color.LightSkyBlue : menuCalculation.BackColor;
                return;
            }

            var splitButton = item as ToolStripSplitButton;
            if (splitButton != null)
            {
                splitButton.BackgroundImage = cond ? Properties.Resources.SelectedBackColor : null;
            }
        }

        /// <summary>
        /// Switches to the standard calculation mode and rebuilds. Picking the active mode does
        /// nothing. The mode is set on `cData` directly rather than through `undoManager`, so it
        /// does not change `IsFileSaved`.
        /// </summary>
        private void MiCalcStandart_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.Standard)
                {
                    return;
                }

                cData.CalcMode = CalcMode.Standard;

                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same as the standard mode handler, for the maximum vertical-step mode.
        /// </summary>
        private void MiCalcMaxVStep_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.MaxVStep)
                {
                    return;
                }

                cData.CalcMode = CalcMode.MaxVStep;

                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same as the standard mode handler, for the maximum horizontal bracket-step mode.
        /// </summary>
        private void MiCalcMaxBracketHStep_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.MaxHStep)
                {
                    return;
                }

                cData.CalcMode = CalcMode.MaxHStep;

                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same as the standard mode handler, for the mini mode.
        /// </summary>
        private void MiMini_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.Mini)
                {
                    return;
                }

                cData.CalcMode = CalcMode.Mini;

                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Requires a passing `CheckLicense()`, then edits a new under-window top schema in a modal
        /// dialog. Only the OK result adds it as an under-window report.
        /// </summary>
        private void MiUnderWindowProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckLicense())
                {
                    return;
                }

                using (var dialog = new TopSchemaEditorForm(model.GetModelTop(TopMode.UnderWindow, false)))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        AddUnderWindowReport(dialog.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Same dialog flow for a top-profile schema, with `GetModelTop(TopMode.Top, false)`. The
        /// result is added as a top report.
        /// </summary>
        private void MiCalcTopProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckLicense())
                {
                    return;
                }

                using (var dialog = new TopSchemaEditorForm(model.GetModelTop(TopMode.Top, false)))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        AddTopReport(dialog.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Differs from the top-profile handler only in passing true to `GetModelTop`.
        /// </summary>
        private void miCalcVertAsTopProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckLicense())
                {
                    return;
                }

                using (var dialog = new TopSchemaEditorForm(model.GetModelTop(TopMode.Top, true)))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        AddTopReport(dialog.TopSchema);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Same as the standard mode handler, for the optimizer mode.
        /// </summary>
        private void MiOptimizer_Click(object sender, EventArgs e)
        {
            try
            {
                if (cData.CalcMode == CalcMode.Optimizer)
                {
                    return;
                }

                cData.CalcMode = CalcMode.Optimizer;

                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Limits the error labels' width so their text wraps inside the panel. A 700-pixel panel
        /// with a 40-pixel icon gives 610, which is capped to 600. A height of 0 in `MaximumSize`
        /// leaves the height unlimited.
        /// </summary>
        private void pnVprofileConsoleError_Resize(object sender, EventArgs e)
        {
            int widthLabel = pnVprofileConsoleError.Width - pbNoConsoleError.Width - 50;
            Label[] labels = { lbNoConsoleError, lbDifferentWallError };
            foreach (var label in labels)
            {
                label.MaximumSize = new Size(Math.Min(widthLabel, 600), 0);
            }
        }

        private void miExpandAllCData_Click(object sender, EventArgs e)
        {
            ExpandCollapseAllCData_Click(true);
        }
        private void miCollapseAllCData_Click(object sender, EventArgs e)
        {
            ExpandCollapseAllCData_Click(false);
        }
        /// <summary>
        /// Opens or closes every direct child `FButton` of `pnCommonData` that is a button and
        /// opens on click, then runs one `Rebuild` for all of them. Buttons nested in other
        /// containers are not reached.
        /// </summary>
        private void ExpandCollapseAllCData_Click(bool expand)
        {
            try
            {
                foreach (var control in pnCommonData.Controls)
                {
                    var fb = control as FButton;
                    if (fb == null || !fb.IsButton || !fb.OpenOnClick)
                    {
                        continue;
                    }
                    fb.Opened = expand;
                }
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Opens the price page with the system's default handler. A failure is shown to the user
        /// instead of being sent to the bug reporter.
        /// </summary>
        private void btGoToPrice_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://vendor.example/Site/Price");
            }
            catch (Exception ex)
            {
                MessageService.Error(ex, true);
            }
        }

        /// <summary>
        /// Disposes the designer's `components` container only when called with `disposing` true.
        /// The base form's disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
