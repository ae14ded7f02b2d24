/*
 * Connects the main form to the data model and to a fixed set of statistical processor panels, and
 * adds a few grid-column helpers. InitProcessors must run once MainForm is set: it creates each
 * panel once and adds it to the form's processor group box. The StartChart methods pick a panel,
 * may first run a model-assisted pass, and call ActivateProcessor, which forces
 * RefreshCurrentProcessor to write an HTML report into the form's viewer. File actions (new, open,
 * save, import) go through Model and then ReBindGrid, which re-marks filtered rows, re-sorts the
 * inspection view and rebinds the three grids. Shared static state is the form, the panels, the
 * current panel, the last sort string and the temp-folder override.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Linq;
using ICC.Services;
using ICC.UI.Containers;
using ICC.UI.WebUpdate;
using System.Drawing;
using iccSoftLicense;
using System.Data;
using Data = STATUS;

namespace STATUS
{
    /// <summary>
    /// Extension helpers that turn a grid's column collection into lists, and map visible columns
    /// back to their bound data-table column names.
    /// </summary>
    public static class DataExtensions
    {
        /// <summary>
        /// Copies the columns in collection order, which is not necessarily the order the user sees
        /// on screen.
        /// </summary>
        public static List<DataGridViewColumn> ColumnList(this DataGridView dg)
        {
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();
            for (int i = 0; i < dg.ColumnCount; i++)
            {
                list.Add(dg.Columns[i]);
            }

            return list;
        }

        /// <summary>
        /// Keeps collection order; only the Visible flag is tested, so display reordering is not
        /// reflected here.
        /// </summary>
        public static List<DataGridViewColumn> VisibleColumns(this DataGridView dg)
        {
            return dg.ColumnList().Where(x => x.Visible).ToList();
        }

        /// <summary>
        /// Matches by reference and returns -1 when the column does not belong to this grid.
        /// </summary>
        public static int ColumnIndex(this DataGridView dg, DataGridViewColumn column)
        {
            for (int i = 0; i < dg.ColumnCount; i++)
            {
                if (dg.Columns[i] == column) return i;
            }

            return -1;
        }

        /// <summary>
        /// Position among visible columns in collection order; IndexOf gives -1 for a hidden or
        /// foreign column.
        /// </summary>
        public static int VisibleColumnOffset(this DataGridView dg, DataGridViewColumn column)
        {
            return dg.VisibleColumns().IndexOf(column);
        }

        /// <summary>
        /// Returns the visible columns' DataPropertyName values in on-screen order. The array is
        /// sized to every column and indexed by DisplayIndex, which is always below ColumnCount, so
        /// hidden columns leave gaps. Example: columns A, B, C with B hidden and display indices
        /// C=0, A=2 give [C, null, A], which becomes [C, A].
        /// </summary>
        public static List<string> VisibleColumnToDTColumnName(this DataGridView dg)
        {
            var visibleCols = dg.VisibleColumns();
            var result = new string[dg.ColumnCount];

            for (int i = 0; i < visibleCols.Count; i++)
            {
                var column = visibleCols[i];
                result[column.DisplayIndex] = column.DataPropertyName;
            }

            // Drops the gaps left by hidden columns, and also any visible column whose
            // DataPropertyName is null.
            return result.Where(x => x != null).ToList();
        }

        /// <summary>
        /// Lets cell values that may be null be used as text; null becomes an empty string instead
        /// of throwing.
        /// </summary>
        public static string ToStringWithBlankNull(this object o)
        {
            if (o == null) return "";
            return o.ToString();
        }
    }

    /// <summary>
    /// Static glue between frmMain, Model and the processor panels; nearly every member reads
    /// MainForm, so it must be assigned before any of them runs.
    /// </summary>
    static class Controller
    {
        internal const string UPDATE_URL = "http://updates.example/STATUS5.xml";
        public static frmMain MainForm;

        #region ProcessorUIs 
        /// <summary>
        /// One panel per study type. They are created once in InitProcessors and reused, so panel
        /// settings persist while the user switches between studies.
        /// </summary>
        private static Processors.UIAhatvsA _uiAhatvsA;
        private static Processors.UILogit _uiLogit;
        private static Processors.UILogLog _uiLogLog;
        private static Processors.UIProbit _uiProbit;
        private static Processors.UICLogLog _uiCLogLog;
        private static Processors.UINoiseStudy _uiNoiseStudy;
        private static Processors.UISizingAccuracy _uiSizingAccuracy;
        private static Processors.UISizingOptimization _uiSizingOptimization;
        private static Processors.UINoProcessor _uiNoProcessor;
        /// <summary>
        /// The panel whose report RefreshCurrentProcessor builds; it stays null until the first
        /// ActivateProcessor call, and refresh does nothing until then.
        /// </summary>
        private static Processors.ProcessorUI _currentProcessor;
        #endregion

        /// <summary>
        /// Sort string recorded on the previous ReBindGrid call; an unchanged sort flips the
        /// direction to descending.
        /// </summary>
        private static string _prevSort;

        /// <summary>
        /// An empty value means the system temp folder is used by TempPath and FormatTempFileName.
        /// </summary>
        private static string OverrideTempPath = "";

        /// <summary>
        /// Runs before the first use of Controller: it writes the override setting, reads it back
        /// into the field, and creates that folder when a value is present. CreateDirectory does
        /// nothing if the folder already exists.
        /// </summary>
        static Controller()
        {
            iccRegistry.AppSetting.Save("OverrideTempPath", "C:\\TEMP\\STATUSTEMP\\", "");
            OverrideTempPath = iccRegistry.AppSetting.Load("OverrideTempPath", "") ?? "";            
            if (OverrideTempPath != "") Directory.CreateDirectory(OverrideTempPath);
        }

        /// <summary>
        /// Every panel shares the same group box; ActivateProcessor makes one visible by bringing
        /// it to the front.
        /// </summary>
        internal static void InitProcessors()
        {
            CaptionGroupBox captionGroupBox = MainForm.groupProcessorParameters;
            captionGroupBox.Controls.Add(_uiAhatvsA = new Processors.UIAhatvsA());
            captionGroupBox.Controls.Add(_uiLogit = new Processors.UILogit());
            captionGroupBox.Controls.Add(_uiLogLog = new Processors.UILogLog());
            captionGroupBox.Controls.Add(_uiProbit = new Processors.UIProbit());
            captionGroupBox.Controls.Add(_uiCLogLog = new Processors.UICLogLog());
            captionGroupBox.Controls.Add(_uiNoiseStudy = new Processors.UINoiseStudy());
            captionGroupBox.Controls.Add(_uiSizingAccuracy = new Processors.UISizingAccuracy());
            captionGroupBox.Controls.Add(_uiSizingOptimization = new Processors.UISizingOptimization());
            captionGroupBox.Controls.Add(_uiNoProcessor = new Processors.UINoProcessor());
        }

        /// <summary>
        /// Shows the given panel by bringing it to the front and filling the group box with it,
        /// then forces a recalculation. The manual refresh button is shown only for panels that do
        /// not recalculate on their own.
        /// </summary>
        public static void ActivateProcessor(Processors.ProcessorUI Processor, STATUS.ModelAssistedPOD.ModelAssistedDataListHelper modelAssisted = null)
        {                     
            _currentProcessor = Processor;
            _currentProcessor.BringToFront();
            _currentProcessor.Size = new Size(50, 50);
            _currentProcessor.Location = new Point(0, 30);
            _currentProcessor.Dock = DockStyle.Fill;
            MainForm.cmdRefreshProcessor.Visible = !(_currentProcessor.IsRealTimeProcessor());
            // Forced so that model-assisted mode, where unforced refreshes are ignored, still
            // produces a report on activation.
            RefreshCurrentProcessor(true, modelAssisted);
        }

        /// <summary>
        /// Rebuilds the HTML report for the current panel. Unforced calls on a panel that is not
        /// real-time only enable the refresh button, and are ignored completely in model-assisted
        /// mode. Otherwise the report is opened, checked for enough rows, computed
        /// (InitProcessorParameters, PreValidateData, ExecuteCalculation, GenerateReport, in that
        /// order) and always closed and rendered.
        /// </summary>
        public static void RefreshCurrentProcessor(bool ForceRefresh = false, STATUS.ModelAssistedPOD.ModelAssistedDataListHelper modelAssisted = null)
        {     
            if (Model.ModelAssisted && !ForceRefresh) return;
            if (_currentProcessor != null && Model.DataInspection != null)
            {
                if (!_currentProcessor.IsRealTimeProcessor() && !ForceRefresh)
                {
                    MainForm.cmdRefreshProcessor.Enabled = true;
                }
                else
                {
                    MainForm.Status("Calculating...", true);
                    MainForm.cmdRefreshProcessor.Enabled = false;
                    // The viewer writes its files under the temp folder, so the HTML path is reset
                    // on every refresh.
                    MainForm.html.HTMLPath = TempPath();
                    MainForm.html.InitPODChart();
                    MainForm.html.HTMLStart("STATUS", Data.Properties.Resources.Stylesheet);
                                        
                    if (Model.DataInspection != null || modelAssisted != null)
                    {
                        // A noise study needs at least 11 noise rows; other studies need at least
                        // 11 inspection rows unless model-assisted results are supplied.
                        if (_currentProcessor is Processors.UINoiseStudy && Model.DataNoise.Rows.Count < 11)
                        {
                            MainForm.html.P("Not enough data.");
                        }                        
                        else if (!(_currentProcessor is Processors.UINoiseStudy) && Model.DataInspection.Rows.Count < 11 && modelAssisted == null)
                        {
                            MainForm.html.P("Not enough data.");
                        }
                        else if (modelAssisted != null && modelAssisted.LastResults.DataList != null && modelAssisted.LastResults.DataList.Count == 0)
                        {
                            MainForm.html.P("Failed to converge.");
                            modelAssisted.GenerateReport(MainForm.html);
                        }
                        else
                        {
                            // Normal mode loads the inspection table afresh each time;
                            // model-assisted mode reuses the list the helper already computed.
                            Processors.ProcessorDataList dataList;
                            if (modelAssisted == null)
                            {                                
                                dataList = new Processors.ProcessorDataList();
                                dataList.LoadData(Model.DataInspection, Model.DataType);
                            }
                            else
                            {
                                dataList = modelAssisted.LastResults.DataList;
                                if (dataList != null) modelAssisted.GenerateReport(MainForm.html);
                            }

                            if (dataList == null)
                            {
                                MainForm.html.P("Not enough data.");
                            }
                            else
                            {
                                if (dataList.IsDataValid(MainForm.html))
                                {
                                    // The same steps appear twice: under a debugger they run
                                    // without try/catch, so exceptions break into the debugger,
                                    // while otherwise the message and stack trace are written into
                                    // the report.
                                    if (Debugger.IsAttached)
                                    {
                                        _currentProcessor.InitProcessorParameters(dataList);
                                        if (_currentProcessor.PreValidateData(MainForm.html))
                                        {
                                            _currentProcessor.ExecuteCalculation();
                                            _currentProcessor.GenerateReport(MainForm.html);
                                            if (modelAssisted != null) modelAssisted.GenerateReport2(MainForm.html);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            _currentProcessor.InitProcessorParameters(dataList);
                                            if (_currentProcessor.PreValidateData(MainForm.html))
                                            {
                                                _currentProcessor.ExecuteCalculation();
                                                _currentProcessor.GenerateReport(MainForm.html);
                                                if (modelAssisted != null) modelAssisted.GenerateReport2(MainForm.html);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MainForm.html.P("", "<B>{0}</B>", ex.Message);                                            
                                            MainForm.html.P(ex.StackTrace.Replace("\r\n", "<BR>"));
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // These closing calls run whatever message was written above, so even a "Not
                    // enough data." page is completed and rendered.
                    MainForm.html.Body_();
                    MainForm.html.HTML_();
                    MainForm.html.HTMLEnd();
                    MainForm.html.Render("");
                    // Clears the "Calculating..." status text set at the start of the refresh.
                    MainForm.Status("", true);
                }
            }
        }

        /// <summary>
        /// Builds a license object for this product with trial use turned off; PerformLicenseCheck
        /// relies on it.
        /// </summary>
        public static SoftLicense GetLicenseManager()
        {
            SoftLicense license = new SoftLicense("STATUS5", "LICENSE_KEY_PLACEHOLDER");
            license.ProductName = "STATUS 5";
            license.AllowTrial = false;
            return license;
        }

        /// <summary>
        /// Resets the model and the form to an empty, untitled project and shows the inspection
        /// grid.
        /// </summary>
        public static void New()
        {
            Model.New();
            MainForm.SetCurrentFile("");
            MainForm.ClearCriteria();
            ReBindGrid();
            MainForm.ViewInspectionData();
        }

        /// <summary>
        /// With no file name, asks the user for one; cancelling returns before the model or form is
        /// changed.
        /// </summary>
        public static void Open(string FileName = "")
        {
            if (String.IsNullOrEmpty(FileName))
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "STATUS|*.status";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        FileName = dialog.FileName;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            Model.Open(FileName);
            MainForm.SetCurrentFile(FileName);            
            MainForm.LoadParameters();
            ReBindGrid();
            MainForm.ViewInspectionData();
            MainForm.UpdateUIState();
            // UpdateUIState puts the method's default threshold and saturation in the controls; the opened
            // project's own values go back in, within the method's ranges.
            MainForm.LoadParameters();
            // After opening, no study is selected, so the user has to pick a study type again.
            ShowNoProcessor();
        }

        /// <summary>
        /// Same pattern as Open: cancelling the dialog leaves the model and the current file name
        /// as they were.
        /// </summary>
        public static void Save(string FileName = "")
        {
            if (String.IsNullOrEmpty(FileName))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "STATUS|*.status";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        FileName = dialog.FileName;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            Model.Save(FileName);
            MainForm.SetCurrentFile(FileName);
        }

        /// <summary>
        /// Binds the inspection, noise and model-assisted tables to their grids. Inspection rows
        /// the filter excludes are flagged and sorted to the bottom, after the grid's sorted column
        /// if one is set.
        /// </summary>
        public static void ReBindGrid()
        {
            DataTable dTable = Model.DataInspection;
            var highlights = new List<DataRow>(dTable.Select(MainForm.FilterWhere));
            // Filtered is true for rows the FilterWhere expression does not match, so matching
            // rows sort first under "Filtered ASC".
            foreach (DataRow dr in dTable.Rows) dr["Filtered"] = !(highlights.Contains(dr));
            string sortDir = "ASC";
            // Direction is DESC only when the view's sort string matches the one recorded on the
            // previous call; the record is then cleared, so the next call returns to ASC. Example:
            // after a call leaves "Filtered ASC, X ASC", and that string was also recorded, the
            // next call sorts X DESC.
            if (Model.DataInspection.DefaultView.Sort == _prevSort)
            {
                sortDir = "DESC";
                _prevSort = "";
            }
            else
            {
                _prevSort = Model.DataInspection.DefaultView.Sort;
            }

            if (MainForm.DataGrid.SortedColumn != null)
                Model.DataInspection.DefaultView.Sort = String.Format("Filtered ASC, {0} {1}", MainForm.DataGrid.SortedColumn.DataPropertyName, sortDir);
            else
                Model.DataInspection.DefaultView.Sort = String.Format("Filtered ASC");

            // A new BindingSource is created for each grid on every call, so the grids pick up
            // tables that Model may have replaced.
            var bs = new BindingSource();
            bs.DataSource = dTable;
            MainForm.DataGrid.DataSource = bs;

            dTable = Model.DataNoise;
            bs = new BindingSource();
            bs.DataSource = dTable;
            MainForm.DataGridNoise.DataSource = bs;

            dTable = Model.DataMAPOD;
            bs = new BindingSource();
            bs.DataSource = dTable;
            MainForm.DataGridMAPOD.DataSource = bs;

            MainForm.UpdateGroupCaptions();
        }

        /// <summary>
        /// The extension is compared without case. CSV replaces the whole model first; Excel
        /// imports into the current model without a reset; any other extension imports nothing but
        /// still rebinds.
        /// </summary>
        public static void Import(string fileName)
        {
            FileSpec spec = new FileSpec(fileName);
            if (String.Compare(spec.Extn, "CSV", true) == 0)
            {
                Model.New();
                Model.ImportCSV(fileName);
            }
            else if (String.Compare(spec.Extn, "XLS", true) == 0 || String.Compare(spec.Extn, "XLSX", true) == 0)
            {
                Model.ImportExcel(fileName);
            }
            ReBindGrid();
        }

        /// <summary>
        /// Safe to call before the form exists; the message is simply dropped while MainForm is
        /// null.
        /// </summary>
        public static void Status(string Message = "", bool ShowWaitCursor = true)
        {
            if (MainForm != null)
            {
                MainForm.Status(Message, ShowWaitCursor);
            }
        }

        /// <summary>
        /// The update address comes from a saved setting, falling back to UPDATE_URL; when the
        /// update check returns true the application exits.
        /// </summary>
        public static void CheckForUpdate(bool Silent = false)
        {
            string url = iccRegistry.AppSetting.Load("UpdateURL", UPDATE_URL);
            iccWebUpdate update = new iccWebUpdate(Application.ProductName , Application.ProductVersion, url, "-u", Utility.UpdateCompareLevel.release);
            update.UpdateDownloadAttribute = "URLHL";

            if (update.CheckForUpdate(MainForm, Silent)) Application.Exit();
        }

        /// <summary>
        /// Only the None activation level fails; every other level counts as licensed.
        /// </summary>
        public static bool PerformLicenseCheck()
        {
            SoftLicense license = Controller.GetLicenseManager();            
            SoftLicense.ActivationLevels level = license.Active(false);
            if (level == SoftLicense.ActivationLevels.None) // need activation
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The column picker is shown first; cancelling it writes nothing, and extensions other
        /// than CSV, XLS and XLSX are ignored.
        /// </summary>
        public static void Export(string fileName)
        {
            FileSpec spec = new FileSpec(fileName);
            
            using (var form = new frmExportColumns())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (String.Compare(spec.Extn, "CSV", true) == 0)
                    {
                        Model.ExportCSV(fileName, form.GetSelectedColumns());
                    }
                    else if (String.Compare(spec.Extn, "XLS", true) == 0 || String.Compare(spec.Extn, "XLSX", true) == 0)
                    {
                        Model.ExportXLS(fileName, form.GetSelectedColumns());
                    }
                }
            }
        }

        /// <summary>
        /// Writes one line per chart point. Each line is the point's ToString text with the "{X=",
        /// "Y=" and "}" markers removed, which leaves the X and Y values.
        /// </summary>
        public static void ExportPOD(string fileName, System.Windows.Forms.DataVisualization.Charting.DataPointCollection points)
        {
            using (var writer = new StreamWriter(fileName))
            {
                writer.WriteLine("Interval,POD");

                for (int i = 0; i < points.Count; i++)
                {
                    string line = points[i].ToString().Replace("{X=", "");
                    line = line.Replace("Y=", "");
                    line = line.Replace("}", "");
                    writer.WriteLine(line);
                }               
            }
        }

        /// <summary>
        /// Same text cleanup as ExportPOD; only the header differs.
        /// </summary>
        public static void ExportCL(string fileName, System.Windows.Forms.DataVisualization.Charting.DataPointCollection points)
        {
            using (var writer = new StreamWriter(fileName))
            {
                writer.WriteLine("Interval,CL");

                for (int i = 0; i < points.Count; i++)
                {
                    string line = points[i].ToString().Replace("{X=", "");
                    line = line.Replace("Y=", "");
                    line = line.Replace("}", "");
                    writer.WriteLine(line);
                }
            }
        }

        /// <summary>
        /// Builds tab-separated text so it pastes into spreadsheet columns. A point with no Y
        /// values is written with Y as 0, and null points give just the header line.
        /// </summary>
        public static void CopyToClipboard(string fileName, System.Windows.Forms.DataVisualization.Charting.DataPointCollection points)
        {
            var strb = new StringBuilder();
            strb.AppendLine("Interval\tCL");
            if (points != null)
            {
                for (int i = 0; i < points.Count; i++)
                {
                    double y = points[i].YValues.Length > 0 ? points[i].YValues[0] : 0;
                    strb.AppendLine(String.Format("{0}\t{1}", points[i].XValue, y));
                }
            }
            // The clipboard is cleared before the new text is set.
            Clipboard.Clear();
            Clipboard.SetText(strb.ToString());
        }

        public static void StartChartNoiseStudy()
        {
            MainForm.CurrentProcessorCaption = "Noise Study";
            ActivateProcessor(_uiNoiseStudy);
        }

        public static void UpdateProgressBar(int pct)
        {
        }

        /// <summary>
        /// In model-assisted mode the helper runs first, using a factory that creates a new
        /// processor, and its results go to ActivateProcessor. The flags choose whether the
        /// NordTest view is shown and which data transforms the panel uses.
        /// </summary>
        public static void StartChartAhatvsA(bool ShowNordTest = false, bool a = false, bool lna = false, bool ahat = false, bool lnahat = false)
        {
            STATUS.ModelAssistedPOD.ModelAssistedDataListHelper modelAssisted = null;
            if (Model.ModelAssisted)
            {
                modelAssisted = new STATUS.ModelAssistedPOD.ModelAssistedDataListHelper();
                modelAssisted.Run(Model.DataInspection, Model.DataType, () => new Processors.PAhatvsA(), UpdateProgressBar);
            }

            if (ShowNordTest)
            {
                _uiAhatvsA.ShowNordTest();
                MainForm.CurrentProcessorCaption = "NordTest â vs a";
            }
            else
            {
                _uiAhatvsA.HideNordTest();
                MainForm.CurrentProcessorCaption = "POD â vs a";
            }
            _uiAhatvsA.SetDataType(a, lna, ahat, lnahat);
            ActivateProcessor(_uiAhatvsA, modelAssisted);
        }

        public static void StartChartSizingAccuracy()
        {
            MainForm.CurrentProcessorCaption = "Sizing Accuracy";
            ActivateProcessor(_uiSizingAccuracy);
        }

        public static void StartChartSizingOptimization()
        {
            MainForm.CurrentProcessorCaption = "Sizing Optimization";
            ActivateProcessor(_uiSizingOptimization);
        }                

        /// <summary>
        /// Same sequence as StartChartAhatvsA, but with the logit processor and only the a and ln a
        /// choices.
        /// </summary>
        public static void StartChartLogit(bool ShowNordTest = false, bool a = false, bool lna = false)
        {
            STATUS.ModelAssistedPOD.ModelAssistedDataListHelper modelAssisted = null;
            if (Model.ModelAssisted)
            {
                modelAssisted = new STATUS.ModelAssistedPOD.ModelAssistedDataListHelper();
                modelAssisted.Run(Model.DataInspection, Model.DataType, () => new Processors.PLogit(), UpdateProgressBar);
            }

            if (ShowNordTest)
            {
                _uiLogit.ShowNordTest();
                MainForm.CurrentProcessorCaption = "NordTest Logit";
            }
            else
            {
                _uiLogit.HideNordTest();
                MainForm.CurrentProcessorCaption = "POD Logit";
            }
            _uiLogit.SetDataType(a, lna);
            ActivateProcessor(_uiLogit, modelAssisted);
        }

        /// <summary>
        /// Same sequence as StartChartLogit, using the probit processor.
        /// </summary>
        public static void StartChartProbit(bool ShowNordTest = false, bool a = false, bool lna = false)
        {
            STATUS.ModelAssistedPOD.ModelAssistedDataListHelper modelAssisted = null;
            if (Model.ModelAssisted)
            {
                modelAssisted = new STATUS.ModelAssistedPOD.ModelAssistedDataListHelper();
                modelAssisted.Run(Model.DataInspection, Model.DataType, () => new Processors.PProbit(), UpdateProgressBar);
            }

            if (ShowNordTest)
            {
                _uiProbit.ShowNordTest();
                MainForm.CurrentProcessorCaption = "NordTest Probit";
            }
            else
            {
                _uiProbit.HideNordTest();
                MainForm.CurrentProcessorCaption = "POD Probit";
            }
            _uiProbit.SetDataType(a, lna);
            ActivateProcessor(_uiProbit, modelAssisted);
        }

        /// <summary>
        /// Same sequence as StartChartLogit, using the log-log processor.
        /// </summary>
        public static void StartChartLogLog(bool ShowNordTest = false, bool a = false, bool lna = false)
        {
            STATUS.ModelAssistedPOD.ModelAssistedDataListHelper modelAssisted = null;
            if (Model.ModelAssisted)
            {
                modelAssisted = new STATUS.ModelAssistedPOD.ModelAssistedDataListHelper();
                modelAssisted.Run(Model.DataInspection, Model.DataType, () => new Processors.PLogLog(), UpdateProgressBar);
            }

            if (ShowNordTest)
            {
                _uiLogLog.ShowNordTest();
                MainForm.CurrentProcessorCaption = "NordTest LogLog";
            }
            else
            {
                _uiLogLog.HideNordTest();
                MainForm.CurrentProcessorCaption = "POD LogLog";
            }
            _uiLogLog.SetDataType(a, lna);
            ActivateProcessor(_uiLogLog, modelAssisted);
        }        

        /// <summary>
        /// Same sequence as StartChartLogit, using the complementary log-log processor.
        /// </summary>
        public static void StartChartCLogLog(bool ShowNordTest = false, bool a = false, bool lna = false)
        {
            STATUS.ModelAssistedPOD.ModelAssistedDataListHelper modelAssisted = null;
            if (Model.ModelAssisted)
            {
                modelAssisted = new STATUS.ModelAssistedPOD.ModelAssistedDataListHelper();
                modelAssisted.Run(Model.DataInspection, Model.DataType, () => new Processors.PCLogLog(), UpdateProgressBar);
            }

            if (ShowNordTest)
            {
                _uiCLogLog.ShowNordTest();
                MainForm.CurrentProcessorCaption = "NordTest CLogLog";
            }
            else
            {
                _uiCLogLog.HideNordTest();
                MainForm.CurrentProcessorCaption = "POD CLogLog";
            }
            _uiCLogLog.SetDataType(a, lna);
            ActivateProcessor(_uiCLogLog, modelAssisted);
        }

        /// <summary>
        /// Shows the placeholder panel so that no real study is computed.
        /// </summary>
        public static void ShowNoProcessor()
        {
            MainForm.CurrentProcessorCaption = "Select Study Type";
            ActivateProcessor(_uiNoProcessor);
        }

        /// <summary>
        /// Always ends in a STATUS subfolder. Example: with no override and a system temp folder of
        /// C:\Users\x\AppData\Local\Temp\, the result is that path followed by STATUS\.
        /// </summary>
        public static string TempPath()
        {
            if (OverrideTempPath == "") return String.Format("{0}STATUS\\", Path.GetTempPath());
            else return String.Format("{0}STATUS\\", OverrideTempPath);
        }

        /// <summary>
        /// The override folder is used only when the caller passes no path; an explicit filePath
        /// always takes priority.
        /// </summary>
        public static string FormatTempFileName(string fileName = "", string fileExtn = "", string filePath = "")
        {
            if (filePath == "" && OverrideTempPath != "")
            {
                filePath = OverrideTempPath;
            }

            return Utility.FormatTempFileName(fileName, fileExtn, filePath);
        }

        public static bool HASPOK()
        {
            return HASP.HASPService.KeyHasFeature(HASP.EclipseFeatures.STATUS5);
        }
    }
}
