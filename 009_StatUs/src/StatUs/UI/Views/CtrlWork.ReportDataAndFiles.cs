/*
 * Handles the report side of the work form: edits to personal report data, dialogs that change or
 * recalculate stored reports, adding schemas to reports by drag and drop or context menu, opening
 * and saving files, persisting which panels are open, and moving between input controls with the
 * keyboard. Most changes to the model are wrapped in undo commands run through undoManager, so
 * each can be undone. The last save is recorded as savedFilePoint, and IsFileSaved compares it
 * with the undo count. Event handlers share the updating flag, reportData and Model, and most
 * catch exceptions and pass them to Error so a failing action does not close the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Common.Data.Conditions;
using MelteRio;
using MelteRio.BL.Calculators;
using MelteRio.BL.DeRounders.Components;
using MelteRio.BL.DeRounders.Material;
using MelteRio.BL.Material;
using MelteRio.BL.Model;
using MelteRio.BL.Report;
using MelteRio.BL.Report.Generator;
using MelteRio.BL.Report.Generator.Settings;
using MelteRio.Controls;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using MelteRio.UI.Locale;
using MelteRio.UI.Services;
using MelteRio.UI.Views.Options.Help;
using MelteRio.Workers.Async;
using StatUs.FileConverter;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Services;
using StatUs.UI.Services.Forms;
using StatUs.UI.Services.IgnoreBehavior;
using StatUs.UI.Services.TemplateService;
using StatUs.UI.Services.Warning;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.Reports;
using StatUs.UI.UndoRedo.Commands.SelectReport;
using StatUs.UI.Views.Warnings;

namespace StatUs.UI.Views
{
    public sealed partial class CtrlWork : Form, IWorkForm, IHasModel, IFormHasFile
    {
        #region Схема
        /// <summary>
        /// Removes the company logo through an undo command so the removal can be undone. It does
        /// nothing while the form fills its own controls (updating) or while
        /// IsErrorReportProgressive returns true. After a real change the personal-data save button
        /// is enabled because reportData now differs from what was saved.
        /// </summary>
        private void btDeleteLogoCompany_Click(object sender, EventArgs e)
        {
            try
            {
                if ( updating || IsErrorReportProgressive() ) return;

                // Without a logo no command is run, so no empty step is added to the undo history.
                if ( reportData.LogoCompany != null )
                {
                    UndoRedo.Commands.ReportData.LogoCompanyCmd c = new UndoRedo.Commands.ReportData.LogoCompanyCmd(reportData, null);
                    undoManager.Execute(c);
                    btSavePersonalData.Enabled = true;
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }
        #endregion
        #region Генератор отчётов

        #region Персональные данные

        /// <summary>
        /// The updating guard matters here: filling tbCityYear from code also raises this event,
        /// and without the guard each refill would push an undo command.
        /// </summary>
        private void tbCityYear_FSItextChanged(object sender, EventArgs e)
        {
            try
            {
                if ( updating || IsErrorReportProgressive() ) return;

                string text = tbCityYear.Text;
                // Unchanged text returns early, so retyping the same value adds no undo step and
                // does not enable the save button.
                if ( reportData.CityYear == text )
                {
                    return;
                }

                UndoRedo.Commands.ReportData.CityYearCmd c = new UndoRedo.Commands.ReportData.CityYearCmd(reportData, text);
                undoManager.Execute(c);
                btSavePersonalData.Enabled = true;
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Writes the whole reportData object to application data under the key "Report". The
        /// button stays disabled until the next personal-data edit. If the write throws, the button
        /// stays enabled so the user can try again.
        /// </summary>
        private void btSavePersonalData_Click(object sender, EventArgs e)
        {
            try
            {
                BinarySerializer.SaveToAppData("Report", reportData);
                btSavePersonalData.Enabled = false;
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }
        #endregion

        #region Сообщения

        /// <summary>
        /// Opens the report item editor for alloys. Unlike the other editors, it gets a selector
        /// that builds the list of distinct alloys used by one schema. The edited reports replace
        /// the model's reports through EditReportsCmd only when the dialog returns OK, so Cancel
        /// leaves the model and undo history as they were.
        /// </summary>
        private void btEditAlloysInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema =>
                        {
                            // The list is filled by the local function below in order of first
                            // appearance: vertical profiles, insets, extenders, horizontal
                            // profiles, then brackets.
                            List<AlloyDB> alloys = new List<AlloyDB>();
                            AddAlloys(schema.VProfilesDB);
                            AddAlloys(schema.InsetsDB);
                            AddAlloys(schema.ExtendersDB);
                            AddAlloys(schema.HProfilesDB);
                            AddAlloys(schema.BracketsDB);
                            return alloys.ToArray();

                            // Duplicates are dropped with List.Contains, which uses the default
                            // equality of the Alloy type. For example, three vertical profiles
                            // sharing one alloy and a bracket with another give two entries.
                            void AddAlloys<T>(T[] items) where T : IHasAlloy
                            {
                                foreach ( T item in items )
                                {
                                    if ( !alloys.Contains(item.Alloy) )
                                    {
                                        alloys.Add(item.Alloy);
                                    }
                                }
                            }
                        },
                        Edition, "сплавов");

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }


        /// <summary>
        /// Same dialog pattern for vertical profiles. The extra lambda hands the editor each
        /// profile's SubSysIdAsVert value.
        /// </summary>
        private void btEditVProfilesInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema => schema.VProfilesDB, Edition, "вертикальных профилей",
                        pr => pr.SubSysIdAsVert);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {

                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Same pattern for vertical profile connectors, taken from schema.InsetsDB and passing
        /// each item's SubSystemsId.
        /// </summary>
        private void btEditVProfileConnectorsInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema => schema.InsetsDB, Edition, "соединители вертикальных профилей",
                        i => i.SubSystemsId);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Same pattern for horizontal load-bearing profiles, passing SubSysIdAsHor rather than the
        /// vertical id used above.
        /// </summary>
        private void btEditHProfilesInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema => schema.HProfilesDB, Edition, "горизонтальных несущих профилей",
                        pr => pr.SubSysIdAsHor);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Same pattern for extenders, passing each extender's SubSystemsId.
        /// </summary>
        private void btEditExtendersInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema => schema.ExtendersDB, Edition, "удлинителей",
                        ext => ext.SubSystemsId);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Same pattern for brackets, passing each bracket's SubSystemsId.
        /// </summary>
        private void btEditBracketsInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema => schema.BracketsDB, Edition, "кронштейнов",
                        br => br.SubSystemsId);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Anchors are edited without a subsystem selector; only the item source, edition and
        /// caption are passed.
        /// </summary>
        private void btEditAnkersInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema => schema.Ankers, Edition, "анкеров");

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Same as the anchor editor, but for schema.AnkersWind.
        /// </summary>
        private void btEditAnkersWindInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmReportsItemsEditor f = new FrmReportsItemsEditor() )
                {
                    f.Init(Model, schema => schema.AnkersWind, Edition, "ветровых анкеров");

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Reports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Uses FrmEccentric instead of the item editor; its result is read from Schemas rather
        /// than Reports, and then stored through the same EditReportsCmd.
        /// </summary>
        private void btEccentricInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmEccentric f = new FrmEccentric() )
                {
                    f.Init(Model);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.Schemas);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Lets the user compare and change calculation settings for the stored reports. After OK,
        /// the reports marked IsReport are deep-copied, recalculated and stored as one undoable
        /// command. Reports not marked IsReport are not in the list passed to the command.
        /// </summary>
        private void btEditSettingsInReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmSettingsCalculationCompare f = new FrmSettingsCalculationCompare() )
                {
                    f.Init(Model.Reports);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        // The deep copy keeps recalculation from touching the schemas still held
                        // by the model, which the undo command needs in order to restore the old
                        // state.
                        List<Schema> copies = f.ModelViews.Where(mv => mv.IsReport).Select(mv => mv.Report).ToList()
                            .DeepCopy();

                        foreach ( Schema schema in copies )
                        {
                            // Each copy is recalculated against the whole Model, so the stored
                            // results match the settings chosen in the dialog.
                            SchemaCalculator.Recalculate(Model, schema);
                        }
                        EditReportsCmd c = new EditReportsCmd(Model, copies);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }
        #endregion

        #endregion


        /// <summary>
        /// Button wrapper; OpenFile reuses the same RecalculateReports path when a warning asks for
        /// recalculation.
        /// </summary>
        private void btRecalculateReports_Click(object sender, EventArgs e)
        {
            RecalculateReports();
        }

        /// <summary>
        /// The recalculation dialog gets the whole form and returns NewReports. They replace the
        /// model's reports through an undo command only on OK. Errors are reported and do not
        /// propagate.
        /// </summary>
        private void RecalculateReports()
        {
            try
            {
                using ( FrmReportsRecalculate f = new FrmReportsRecalculate() )
                {
                    f.Init(this);
                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        EditReportsCmd c = new EditReportsCmd(Model, f.NewReports);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Shows warnings for the ordinary reports; the two sections below do the same for their
        /// own report lists.
        /// </summary>
        private void btWarningsInReports_Click(object sender, EventArgs e)
        {
            ShowWarningsInReport(Model.Reports);
        }

        #region Таблица прогиба
        private void btEditProfileInTopReports_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Settings editor for the deflection table reports (Model.TopReports). It mirrors
        /// btEditSettingsInReports_Click, but recalculates each copy with TopCalculator and stores
        /// the result with EditTopReportsCmd.
        /// </summary>
        private void btSettingsInTopReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmSettingsCalculationCompare f = new FrmSettingsCalculationCompare() )
                {
                    f.Init(Model.TopReports);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        List<TopSchema> copies = f.ModelViews.Where(mv => mv.IsReport).Select(mv => mv.TopReport).ToList()
                            .DeepCopy();

                        foreach ( TopSchema schema in copies )
                        {
                            // A new calculator is created for each schema, so no calculator state
                            // carries over from one schema to the next.
                            var calculator = new TopCalculator();
                            calculator.Calculate(schema);
                        }

                        EditTopReportsCmd c = new EditTopReportsCmd(Model, copies);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        private void btWarningsInTopReports_Click(object sender, EventArgs e)
        {
            ShowWarningsInReport(Model.TopReports);
        }
        #endregion

        #region Таблица прогиба под оконным проёмом
        private void btEditProfileInUnderWindowReports_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same flow for deflection under window openings. It reads and writes
        /// Model.UnderWindowReports and stores the result with EditUnderWindowReportsCmd, so this
        /// list stays separate from TopReports even though both hold TopSchema items.
        /// </summary>
        private void btSettingsInUnderWindowReports_Click(object sender, EventArgs e)
        {
            try
            {
                using ( FrmSettingsCalculationCompare f = new FrmSettingsCalculationCompare() )
                {
                    f.Init(Model.UnderWindowReports);

                    if ( f.ShowDialog(this) == DialogResult.OK )
                    {
                        List<TopSchema> copies = f.ModelViews.Where(mv => mv.IsReport).Select(mv => mv.TopReport).ToList()
                            .DeepCopy();

                        foreach ( TopSchema schema in copies )
                        {
                            var calculator = new TopCalculator();
                            calculator.Calculate(schema);
                        }

                        EditUnderWindowReportsCmd c = new EditUnderWindowReportsCmd(Model, copies);
                        undoManager.Execute(c);
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        private void btWarningsInUnderWindowReports_Click(object sender, EventArgs e)
        {
            ShowWarningsInReport(Model.UnderWindowReports);
        }
        #endregion

        /// <summary>
        /// Shared by the three warning buttons for any list of ISchema. The dialog only displays
        /// the warnings; nothing it returns is written back to the model.
        /// </summary>
        private void ShowWarningsInReport<T>( List<T> reports )
            where T : ISchema
        {
            try
            {
                using ( FrmWarning f = new FrmWarning() )
                {
                    f.Init(reports);
                    f.ShowDialog(this);
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        #region Drag and Drop
        /// <summary>
        /// A drop can carry either an ordinary schema or a deflection schema. Schema is checked
        /// first, so a payload offering both is added only as an ordinary report. Anything else is
        /// ignored.
        /// </summary>
        private void dgvReport_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Schema schema = e.Data.GetData(typeof(Schema)) as Schema;
                if ( schema != null )
                {
                    AddReports(new[] { schema });
                    return;
                }

                TopSchema topSchema = e.Data.GetData(typeof(TopSchema)) as TopSchema;
                if ( topSchema != null )
                {
                    AddTopReport(topSchema);
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// menuSchema.SourceControl is the control the context menu was opened on. The selected row
        /// of a GridResults or a GridMaxVStepResults is added as a report; a menu opened on any
        /// other control does nothing.
        /// </summary>
        private void cmiAddShemaToThisReport_Click(object sender, EventArgs e)
        {
            try
            {
                GridResults gridResults = menuSchema.SourceControl as GridResults;
                if ( gridResults != null )
                {
                    AddReports(new[] { gridResults.SelectedItem });
                }
                else
                {
                    GridMaxVStepResults gridMaxVStepResults = menuSchema.SourceControl as GridMaxVStepResults;
                    if ( gridMaxVStepResults != null )
                    {
                        AddReports(new[] { gridMaxVStepResults.SelectedItem });
                    }
                }
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Offers the copy effect only for the two types that dgvReport_DragDrop can handle. For
        /// other data the effect is left unchanged.
        /// </summary>
        private void dgvReport_DragEnter(object sender, DragEventArgs e)
        {
            if ( e.Data.GetDataPresent(typeof(Schema)) ||
                 e.Data.GetDataPresent(typeof(TopSchema)) )
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        #endregion

        #region Конвертер файлов

        /// <summary>
        /// Файл является конвертированным
        /// При открытии с помощью конвертора сообщается пользователю о преобразовании
        /// и ему предлагается сохранить файл под другим именем.
        /// Если пользователь захочет сохранить схему, то ему сразу будет
        /// предложено сохранить с новым именем
        /// </summary>
        public bool IsConvertedFile { get; set; }

        /// <summary>
        /// Order matters. The converter brings the file up to date against Model before Build loads
        /// it. Warnings are shown on the built form. The conversion flag is set so the next save
        /// keeps a copy of the old file. Finally the user may be sent straight into report
        /// recalculation.
        /// </summary>
        public void OpenFile(StatUsFile file)
        {
            var converter = new FileConverter.FileConverter();
            converter.Convert(Model, file);

            Build(file);

            WarningService.ShowIgnoreBracketDeflect(this, file.Reports);

            // DiffPercent is appended to the message so the user can see how much the recalculated
            // reports changed.
            if ( converter.IsConverted )
            {
                IsConvertedFile = true;
                MessageService.Warning("При открытии файла схемы в отчёте были пересчитаны.\n" + converter.DiffPercent);
            }

            // The last argument is false; cData.Brackets1Id has already been loaded by Build
            // above.
            WarningService.CheckBracketWithOneAnker(this, Model, cData.Brackets1Id, false);
            if ( Warning.Show<WarningNeedRecalculateReports>(this) )
            {
                RecalculateReports();
            }
        }

        /// <summary>
        /// Saves the form to filePath and marks the current undo position as saved. For a converted
        /// file it first copies the file on disk under a versioned name, and it returns false if
        /// the user declines that copy. For example, if vVersion is "v2.0" and the file is "Facade
        /// v2.0(1)", the regex strips " v2.0(1)" to give "Facade", and the copy is named from
        /// "Facade v2.0" in the same folder.
        /// </summary>
        public bool TrySaveFile(string filePath)
        {
            if ( IsConvertedFile )
            {
                // The old file is loaded from FileName, the path the form was opened from and not
                // the new target, to read the version it was written with.
                StatUsFile oldfile = BinarySerializer.Load<StatUsFile>(FileName);
                string fileName = Path.GetFileNameWithoutExtension(FileName);
                string directory = Path.GetDirectoryName(FileName);
                Version version = oldfile.Version;
                string ext = Path.GetExtension(FileName);
                string vVersion = "v" + version.ToShortString();

                Regex regex = new Regex(" " + vVersion + "\\(?[0-9]*\\)?");
                fileName = regex.Replace(fileName, "");

                string combine = Path.Combine(directory, fileName + " " + vVersion);
                // GetNewName is given a predicate that accepts a candidate only when no file with
                // that name plus the extension exists yet.
                string copyFileName = combine.GetNewName(f => !File.Exists(f + ext));
                copyFileName = copyFileName + ext;

                // If the user declines, nothing is copied or written, and IsConvertedFile stays
                // true, so the next save asks again.
                if ( !Warning.Show<WarningSaveConvertedFile>(this,
                    new SourceItem { Name = "CopyFileName", Value = copyFileName, Type = typeof(string) }) )
                {
                    return false;
                }

                // The copy is made before the new file is written. This keeps the old content even
                // when filePath is the same as FileName.
                File.Copy(FileName, copyFileName, true);
                IsConvertedFile = false;
            }

            // GetFile returns null if building the snapshot fails, and then nothing is written.
            StatUsFile file = GetFile();
            if ( file == null )
            {
                return false;
            }

            // Only after a successful write does the form take the new path, title and file
            // category and add itself to the recent files list.
            BinarySerializer.Save(filePath, file);

            FileCategory = FileCategory.StatUs;
            FileName = filePath;
            Text = Path.GetFileNameWithoutExtension(FileName);
            RecentFilesService.Add(GetRecentFile());

            // Recording the undo count here makes IsFileSaved true until the history moves away
            // from this point. Rebuilded then lets listeners refresh.
            savedFilePoint = undoManager.UndoCount;
            Rebuilded(this, EventArgs.Empty);

            // Resets the auto-save counter, because the file on disk now matches the model.
            actionCountAfterAutoSave = 0;

            return true;
        }
        #endregion

        /// <summary>
        /// Построение элементов управления перед первым запуском
        /// </summary>
        /// <param name="file"></param>
        public void Build(StatUsFile file)
        {
            // The model is loaded first because reportData and the control state are read from it.
            // A file without a stored VisibleControlState gets a fresh default one.
            Model.Load(file);
            reportData = Model.ReportData;
            Model.VisibleControlState = file.VisibleControlState ?? new VisibleControlState();

            SetVisibleControlState();
            ReloadCalcSettings();

            // building stays true while reports, controls, mini results and report data are
            // rebuilt, and is cleared only at the end. If one of these calls throws, it stays
            // true.
            building = true;
            RebuildReports();
            Rebuild();
            Model.ChangeMiniReport(file.MiniResult1, file.MiniResult2);
            RebuildReportData();
            actionCountAfterAutoSave = 0;

            building = false;
        }

        /// <summary>
        /// Получить представление текущей схемы для списка последних открытых схем
        /// </summary>
        /// <returns></returns>
        public RecentFile GetRecentFile()
        {
            // ReportsCount adds ordinary and deflection reports; under-window reports are not
            // counted.
            string SystemName = cData.SystemDB.Name;
            string SubSystemName = cData.SubSystemDB.Name;
            string GlassType = cData.FacingDB.Text;
            string Object = reportData.ObjectName;
            int ReportsCount = Model.Reports.Count + Model.TopReports.Count;

            return new RecentFile(FileName, SystemName, SubSystemName, GlassType, Object, ReportsCount);
        }

        /// <summary>
        /// Получить представление текущей схемы для сохранения в файл
        /// </summary>
        /// <returns></returns>
        public StatUsFile GetFile()
        {
            // The visible control state is stored into the model first so the snapshot has the
            // current panel state. A deep copy is returned so later edits to the model do not
            // change a snapshot that is being saved. Any error is shown to the user and gives
            // null.
            try
            {
                SaveVisibleControlState();
                var file = new StatUsFile(FileName, Model.AllSubSystems, cData, reportData, Model.Reports,
                    Model.TopReports, Model.UnderWindowReports, Model.MiniResult1, Model.MiniResult2, Model.VisibleControlState, Model.CalcFileStorage);
                return file.DeepCopy();
            }
            catch ( Exception ex )
            {
                MessageService.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Получить хранилище, если это была форма схемы
        /// </summary>
        /// <returns></returns>
        public DBStorage GetDBStorage()
        {
            // Returns null when the form has no model.
            return Model?.CalcFileStorage;
        }


        /// <summary>
        /// Сохранить состояние видимости компонентов управления перед выходом
        /// </summary>
        public void SaveVisibleControlStateToFile()
        {
            // Stores the panel state, then writes it if the model and state exist. The current
            // system becomes the default only when one is selected, but global settings are saved
            // in every case.
            SaveVisibleControlState();
            Model?.VisibleControlState?.Save();

            if ( cData.SystemDB != null )
            {
                Settings<SettingsGlobal>.Instance.DefaultSystem = cData.SystemDB.Id;
            }

            Settings<SettingsGlobal>.Save();
        }

        public string FileName { get; set; }
        public FileCategory FileCategory { get; set; }


        /// <summary>
        /// True only when the undo count equals the count at the last save. For example, saved at
        /// 5, one more edit gives 6 and false; undoing back to 5 gives true again.
        /// </summary>
        public bool IsFileSaved => undoManager.UndoCount == savedFilePoint;

        #region Состояние видимости

        /// <summary>
        /// Сохраняет состояние видимости элементов управления
        /// </summary>
        private void SaveVisibleControlState()
        {
            // Copies the opened/closed state of each collapsible panel button into the model's
            // VisibleControlState. With no model or state it returns without doing anything.
            try
            {
                if ( Model == null ) return;
                if ( Model.VisibleControlState == null ) return;

                VisibleControlState state = Model.VisibleControlState;

                state.SystemId = cData.SystemDB.Id;

                state.MaterialsOpened = btMaterials.Opened;
                state.VProfilesOpened = btVProfile.Opened;
                state.IntermediaProfileOpened = btIntermediate.Opened;
                state.ResponsibilityOpened = btResponsibility.Opened;
                state.HProfiles1Opened = btHProfile1.Opened;
                state.HProfiles2Opened = btHProfile2.Opened;
                state.WindOpened = btWindMain.Opened;
                state.HeightOpened = btHeightMain.Opened;
                state.WeightOpened = btWeight.Opened;
                state.LengthsOpened = btLengthsVProfiles.Opened;
                state.LengthConsolesOpened = btLengthConsoles.Opened;
                state.Anker1Opened = btAnker1.Opened;
                state.Anker1WindOpened = btAnker1Wind.Opened;
                state.Anker2Opened = btAnker2.Opened;
                state.Anker2WindOpened = btAnker2Wind.Opened;
                state.BracketWidthsOpened = btBracketWidths.Opened;
                state.Bracket1Opened = btBracket1.Opened;
                state.Bracket2Opened = btBracket2.Opened;
                state.ExtenderOpened = btExtenders.Opened;
                // The rivet frame state is updated only while its button is visible; otherwise the
                // value loaded earlier is kept.
                if ( btRivetFrame.Visible ) state.RivetFrameOpened = btRivetFrame.Opened;
                state.ReportOpened = btReportShow.Opened;
            }
            catch ( Exception ex )
            {
                Error(ex);
            }
        }

        #endregion

        #region Перемещение клавишей Enter и стрелками влево/вправо и вверх/вниз
        /// <summary>
        /// Key handler shared by the input controls. Down or Return moves focus to the next
        /// control, and Up moves it back. Alt or Ctrl combinations, and keys pressed in an open
        /// combo box list, are left to the control's default handling.
        /// </summary>
        private void SelectableControls_KeyDown(object sender, KeyEventArgs e)
        {
            if ( e.Alt || e.Control )
            {
                e.Handled = false;
                return;
            }

            ComboBox senderCombobox = sender as ComboBox;
            if ( senderCombobox != null && senderCombobox.DroppedDown )
            {
                e.Handled = false;
                return;
            }

            Control senderControl = (Control)sender;
            // Before focus moves, a numeric box whose typed text differs from its stored Value has
            // its value-changed handling forced, so the edit takes effect when leaving by
            // keyboard.
            if ( e.KeyCode == Keys.Down || e.KeyCode == Keys.Return )
            {
                FNumericUpDown nud = sender as FNumericUpDown;
                if ( nud != null && !updating )
                {
                    // Both comma and period are replaced by the current culture's separator so the
                    // text compares with Value.ToString(). For example, with a comma culture,
                    // typed "1.5" becomes "1,5".
                    string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    string value = ((ContainerControl)nud).ActiveControl.Text.Replace(",", sep).Replace(".", sep);
                    if ( nud.Value.ToString() != value )
                    {
                        // OnValueChanged is protected on NumericUpDown, so it is invoked through
                        // reflection to raise ValueChanged for this control.
                        typeof(NumericUpDown).InvokeMember("OnValueChanged",
                                                           System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod,
                                                           null,
                                                           nud,
                                                           new object[] { EventArgs.Empty });
                    }
                }
                // Moves forward through tab-stop controls inside pnCommonData, including nested
                // ones, without wrapping past the last control.
                pnCommonData.SelectNextControl(senderControl, true, true, true, false);
                e.Handled = true;
                return;
            }

            // Mirrors the branch above, but moves focus to the previous control.
            if ( e.KeyCode == Keys.Up )
            {
                FNumericUpDown nud = sender as FNumericUpDown;
                if ( nud != null && !updating )
                {
                    string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    string value = ((ContainerControl)nud).ActiveControl.Text.Replace(",", sep).Replace(".", sep);
                    if ( nud.Value.ToString() != value )
                    {
                        typeof(NumericUpDown).InvokeMember("OnValueChanged",
                                                           System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.InvokeMethod,
                                                           null,
                                                           nud,
                                                           new object[] { EventArgs.Empty });
                    }
                }
                pnCommonData.SelectNextControl(senderControl, false, true, true, false);
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// When the form becomes active, it shows its own reporting progress if reports are being
        /// built, and otherwise clears the taskbar progress indicator.
        /// </summary>
        public void WorkForm_Activated(object sender, EventArgs e)
        {
            if ( Model.IsReporting )
            {
                ProgressReportChange(this, EventArgs.Empty);
            }
            else
            {
                TaskbarProgress.Finish();
            }
        }
    }
}
