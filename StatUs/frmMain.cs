/*
 * Main window of the application: it holds the overlapping data views and the report pane, and
 * turns menu, toolbar and parameter actions into calls on the static Controller and Model.
 * SaveParameters copies the parameter controls into Model and reruns the current processor, and
 * LoadParameters copies Model back into the controls. Form load runs SaveParameters,
 * LoadParameters, UpdateUIState and SaveParameters in that order, then starts the licence timer.
 * The file name stored by SetCurrentFile and the last entered data view are state that several
 * handlers share. Numeric routines with fixed inputs and a censored regression fit sit alongside.
 */
using ICC.Services;
using STATUS.ModelAssistedPOD;
using STATUS.Processors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace STATUS
{
    public partial class frmMain : Form
    {
        #region Public Constructor

        /// <summary>
        /// InitializeComponent must run first because each later line touches controls it creates.
        /// Selecting index 0 in InitMAPOD and InitConfidenceBounds raises SelectedIndexChanged,
        /// which InitializeComponent has already wired, so SaveParameters and a processor refresh
        /// already run inside the constructor, before frmMain_Load.
        /// </summary>
        public frmMain()
        {
            // Force the loading of the Designer code
            InitializeComponent();

            // The three data views overlap in dataPanel. Filling each one lets BringToFront decide
            // which shows.
            dataviewInspection.Dock = DockStyle.Fill;
            dataviewNoise.Dock = DockStyle.Fill;
            dataviewMAPOD.Dock = DockStyle.Fill;

            // Wire up to events
            srvRecentFileList = new RecentFileList(mnuFileRecent, null);
            // Picking an entry in the Recent Files submenu raises OpenRecentFile, which reaches
            // the OpenRecentFile method below and opens that path.
            srvRecentFileList.OpenRecentFile += new OpenRecentFileHandler(OpenRecentFile);

            // setup docking for the form
            dataPanel.Dock = DockStyle.Fill;
            // The report control fills its half of splitDataCharts, and ViewSelected shows or
            // hides that half.
            html.Dock = DockStyle.Fill;
            panelData.Dock = DockStyle.Fill;

            // Data is displayed by default
            this.splitMain.Panel2Collapsed = true;
            // InitViewGallery ends by selecting the split view, so both halves of splitDataCharts
            // are open before the form is shown.
            InitViewGallery();
            InitProcessorList();
            InitMAPOD();
            InitConfidenceBounds();

            // Put all the text on the UI into the current language
            ICC.UI.Services.StaticLocalization.LocalizeControls(this, null);
        }

        #endregion

        #region Private Vars

        /// <summary>
        /// Created in the constructor over mnuFileRecent. SetCurrentFile adds each non-empty file
        /// name to it.
        /// </summary>
        RecentFileList srvRecentFileList;
        /// <summary>
        /// Written only by SetCurrentFile and read by File &gt; Save and by SaveChanges. It is null
        /// until SetCurrentFile first runs, and an empty string after a call with an empty name.
        /// </summary>
        string _strFileName;
        private ISTATUSProcessor processor = null;

        #endregion

        #region Public Vars

        /// <summary>
        /// Set by the Enter handlers of the inspection and noise views and read by
        /// cmdDeleteRow_Click. While it is still null, or holds any other control, Delete Row does
        /// nothing.
        /// </summary>
        public Control CurrentEditor = null;

        #endregion

        #region Initialization

        /// <summary>
        /// SaveParameters maps the selected index straight into
        /// ConfidenceBounds.ConfidenceMethodTypes, and LoadParameters maps back with IndexOf. The
        /// names added here must therefore line up one-for-one, in order, with that list.
        /// </summary>
        private void InitConfidenceBounds()
        {
            foreach (string strName in ConfidenceBounds.ConfidenceMethodNames)
                cmbConfidenceMethod.Items.Add(strName);
            // Selecting index 0 needs at least one name; an empty list throws here.
            cmbConfidenceMethod.SelectedIndex = 0;
        }

        /// <summary>
        /// LoadParameters selects by position in DistributionOptions.Distributions, while
        /// SaveParameters parses the selected name. The names added here must follow the same order
        /// as that list for a round trip to land on the same entry.
        /// </summary>
        private void InitMAPOD()
        {
            foreach (string strName in DistributionOptions.DistributionNames)
                cmbMAPODDistribution.Items.Add(strName);
            cmbMAPODDistribution.SelectedIndex = 0;
        }

        /// <summary>
        /// The keys Split, Data and Chart given here are the strings ViewSelected tests. Renaming
        /// one sends that item to the split-view branch.
        /// </summary>
        private void InitViewGallery()
        {
            ICC.UI.Lists.GalleryDropDown gallery = new ICC.UI.Lists.GalleryDropDown(new ICC.UI.ItemClickedHandler(ViewSelected));
            ICC.UI.Lists.GalleryItem splitItem = gallery.AddItem("Split", "Split View", "Show source data and processor results in a split view.", Properties.Resources.ViewSplit, true, null, null);
            gallery.AddItem("Data", "Data View", "Show the source data table only.", Properties.Resources.ViewData, true, null, null);
            gallery.AddItem("Chart", "Chart View", "Show the processed results only.", Properties.Resources.ViewChart, true, null, null);
            cmdView.DropDown = gallery;
            // Called directly so the split view is active before the user picks one.
            ViewSelected(splitItem, splitItem.Key);
        }

        /// <summary>
        /// Any key other than "Data" or "Chart" gives the split view. The caption set in each
        /// branch is replaced by the item's caption at the end, so sender must be a GalleryItem.
        /// </summary>
        private void ViewSelected(object sender, string key)
        {
            if (key == "Data")
            {
                // splitDataCharts.Panel1 holds dataPanel with the data grids and Panel2 holds the
                // report control html, so this branch shows the grids alone.
                splitDataCharts.Panel1Collapsed = false;
                splitDataCharts.Panel2Collapsed = true;
                cmdView.Image = Properties.Resources.ViewSmallData;
            }
            else if (key == "Chart")
            {
                splitDataCharts.Panel1Collapsed = true;
                splitDataCharts.Panel2Collapsed = false;
                cmdView.Text = "Chart";
                cmdView.Image = Properties.Resources.ViewSmallChart;
            }
            else
            {
                splitDataCharts.Panel1Collapsed = false;
                splitDataCharts.Panel2Collapsed = false;
                cmdView.Text = "Split";
                cmdView.Image = Properties.Resources.ViewSmallSplit;
            }
            cmdView.Text = (sender as ICC.UI.Lists.GalleryItem).Caption;
        }

        /// <summary>
        /// Each processor item pairs a key with a caption, a description and the shared Chart
        /// image. The first string of each AddItem call is the key that ProcessorSelected switches
        /// on.
        /// </summary>
        private void InitProcessorList()
        {
            ICC.UI.Lists.GalleryDropDown gallery = new ICC.UI.Lists.GalleryDropDown(new ICC.UI.ItemClickedHandler(ProcessorSelected));
            gallery.AddItem("AhatvsA", "A hat vs A", "This processor runs A hat Vs. A model on the data set", Properties.Resources.Chart, true, null, null);
            gallery.AddItem("Logit", "Logit", "This processor runs Logit Binary (Hit/Miss) model on the data set", Properties.Resources.Chart, true, null, null);
            gallery.AddItem("LogLog", "LogLog", "This processor runs LogLog Binary (Hit/Miss) model on the data set", Properties.Resources.Chart, true, null, null);
            gallery.AddItem("Probit", "Probit", "This processor runs Probit Binary (Hit/Miss) model on the data set", Properties.Resources.Chart, true, null, null);
            gallery.AddItem("CLogLog", "CLogLog", "This processor runs CLogLog Binary (Hit/Miss) model on the data set", Properties.Resources.Chart, true, null, null);
            gallery.AddItem("SizingAccuracy", "Sizing Accuracy", "Sizing Acuracy Study", Properties.Resources.Chart, true, null, null);
            gallery.AddItem("MLE", "MLE", "Description of MLE goes here", Properties.Resources.Chart, true, null, null);
            gallery.AddItem("NoiseStudy", "Noise Study", "Probability of Flase Call Calculation", Properties.Resources.Chart, true, null, null);
            // The drop-down shown is a StartChartMenu inside a Popup. cmdProcessorSelector_Click
            // casts to exactly this pairing.
            cmdProcessorSelector.DropDown = new ICC.UI.Popups.Popup(new StartChartMenu());
        }

        /// <summary>
        /// Starts the study whose gallery key was picked. "MLE" has no study of its own.
        /// </summary>
        private void ProcessorSelected(object sender, string key)
        {
            // There is no default branch, so any unlisted key, a misspelt one included, is ignored
            // without a message.
            switch (key)
            {
                case "AhatvsA": Controller.StartChartAhatvsA(); break;
                case "Logit": Controller.StartChartLogit(); break;
                case "LogLog": Controller.StartChartLogLog(); break;
                case "Probit": Controller.StartChartProbit(); break;
                case "CLogLog": Controller.StartChartCLogLog(); break;
                case "SizingAccuracy": Controller.StartChartSizingAccuracy(); break;
                case "NoiseStudy": Controller.StartChartNoiseStudy(); break;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Internal pass-throughs, so code elsewhere in the assembly can reach each view's grid
        /// without the private view fields.
        /// </summary>
        internal DataGridView DataGrid
        {
            get { return dataviewInspection.DataGrid; }
        }

        internal DataGridView DataGridNoise
        {
            get { return dataviewNoise.DataGrid; }
        }

        internal DataGridView DataGridMAPOD
        {
            get { return dataviewMAPOD.DataGrid; }
        }

        /// <summary>
        /// Only the inspection view has a filter here. Its text is read from that view each time
        /// the property is read.
        /// </summary>
        internal string FilterWhere
        {
            get { return dataviewInspection.FilterWhere; }
        }

        /// <summary>
        /// Reads and writes the study selector's caption directly. The designer starts it as Chart.
        /// </summary>
        public string CurrentProcessorCaption
        {
            get { return cmdProcessorSelector.Text; }
            set { cmdProcessorSelector.Text = value; }
        }

        /// <summary>
        /// Public handle on the inspection view itself, for callers that need more than its grid.
        /// </summary>
        public ViewInspectionData DataViewInspection
        {
            get { return dataviewInspection; }
        }

        #endregion

        #region Form events

        /// <summary>
        /// Opens straight through Controller.Open with the chosen path. The SaveChanges prompt used
        /// by File &gt; Open is not part of this path.
        /// </summary>
        private void OpenRecentFile(string filename)
        {
            Controller.Open(filename);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Development controls stay hidden
            bool bShowDevControls = false;
            // The hidden controls are still read by SaveParameters, so their designer values (80
            // iterations, 40 points, 5 values per point) still reach Model.
            valNumMAIterations.Visible = bShowDevControls;
            chkModelAssisted.Visible = bShowDevControls;
            valNumMAValsPerPoint.Visible = bShowDevControls;
            valNumMAPointsToGenerate.Visible = bShowDevControls;
            mnuDevTools.Visible = bShowDevControls;

            // These calls restore the stored window settings. frmMain_FormClosing writes them back
            // through FormSetting.Save when the close goes ahead.
            iccRegistry.FormSetting.Load(this, false);
            iccRegistry.FormSetting.InitMainForm(this, true);
            // Processors are initialised before the SaveParameters call below, whose last step
            // refreshes the current processor.
            Controller.InitProcessors();
            // Licence checks start only here and repeat every 20 seconds (Interval 20000 ms).
            timerHASPCheck.Enabled = true;
            // Hidden at start, so mnuHelpDeactivateLicense_Click cannot be reached from the Help
            // menu unless something sets Visible again.
            cmdHelpDeactivate.Visible = false;
            // SaveParameters first pushes the designer values into Model, and LoadParameters then
            // reads Model back into the controls. UpdateUIState applies the per-method settings, and,
            // as after a method click, SaveParameters stores its threshold and saturation.
            SaveParameters();
            LoadParameters();
            UpdateUIState();
            SaveParameters();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the save prompt cancels the close. Window settings are saved only when
            // the form really closes.
            if (!SaveChanges())
            {
                e.Cancel = true;
            }
            else
            {
                iccRegistry.FormSetting.Save(this);
            }
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            UpdateGroupCaptions();
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
            UpdateGroupCaptions();
        }

        #endregion

        #region File menu

        /// <summary>
        /// Close raises FormClosing, which calls SaveChanges again. After a save or a discard here
        /// IsDirty is false, so that second call returns true at once and shows no second prompt.
        /// </summary>
        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            if (!SaveChanges()) return;
            Close();
        }

        private void mnuFileNew_Click(object sender, EventArgs e)
        {
            // A cancelled prompt leaves the current workspace untouched. Otherwise Controller.New
            // replaces it.
            if (!SaveChanges()) return;
            Controller.New();
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            if (!SaveChanges()) return;
            // Open and Save As hand Controller an empty name, whereas OpenRecentFile passes a
            // chosen path and File > Save passes the stored one.
            Controller.Open("");
        }

        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            // Passes whatever SetCurrentFile last stored, which is null before any call to it.
            Controller.Save(_strFileName);
        }

        private void mnuFileSaveAs_Click(object sender, EventArgs e)
        {
            Controller.Save("");
        }

        /// <summary>
        /// The using block disposes the dialog. Cancel leaves the data unchanged, and only OK
        /// reaches Controller.Import.
        /// </summary>
        private void cmdFileImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Import Data";
                dlg.Filter = "CSV|*.csv|Excel|*.xls;*.xlsx";
                // FilterIndex is 1-based, so 2 preselects the Excel filter.
                dlg.FilterIndex = 2;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Controller.Import(dlg.FileName);
                }
            }
        }

        private void mnuFileExport_Click(object sender, EventArgs e)
        {
            if (processor != null)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Title = "Export to CSV";
                    dlg.Filter = "CSV|*.csv";
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        processor.ExportToCSV(dlg.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// The File &gt; Export item is wired to this handler. Only the chosen path goes on to
        /// Controller.Export; the filter that was picked is not passed.
        /// </summary>
        private void mnuFileExport_Click_1(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Export Data";
                dlg.Filter = "CSV|*.csv|Excel|*.xlsx;*.xls";
                dlg.FilterIndex = 2;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Controller.Export(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Reads html.Chart, which the designer sets to null. With no chart attached, or a chart
        /// with no series, the lookup throws, and this handler has no catch around it.
        /// </summary>
        private void exportPODDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Export POD Curve Data";
                dlg.Filter = "CSV|*.csv";
                dlg.FilterIndex = 2;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Series 0 is exported as the POD curve; the CL export below uses series 1.
                    Controller.ExportPOD(dlg.FileName, html.Chart.Series[0].Points);
                }
            }
        }

        /// <summary>
        /// Needs a second series on html.Chart. A chart with only one series throws on Series[1].
        /// </summary>
        private void exportCLDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "Export CL Curve Data";
                dlg.Filter = "CSV|*.csv";
                dlg.FilterIndex = 2;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Controller.ExportCL(dlg.FileName, html.Chart.Series[1].Points);
                }
            }
        }

        /// <summary>
        /// Printing, preview and page setup act on the report control html, not on the data grids.
        /// </summary>
        private void mnuFilePrint_Click(object sender, EventArgs e)
        {
            html.DoPrint();
        }

        private void mnuFilePrintPreview_Click(object sender, EventArgs e)
        {
            html.ShowPrintPreviewDialog();
        }

        private void mnuFilePageSetup_Click(object sender, EventArgs e)
        {
            html.ShowPageSetupDialog();
        }

        /// <summary>
        /// The dialog is shown modally with this form as owner and is disposed when the using block
        /// ends.
        /// </summary>
        private void mnuFilePreferences_Click(object sender, EventArgs e)
        {
            using (frmOptions dlg = new frmOptions())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// An empty name resets the title and leaves the recent list and stored paths untouched. A
        /// null name throws on Length.
        /// </summary>
        public void SetCurrentFile(string FileName)
        {
            if (FileName.Length > 0)
            {
                srvRecentFileList.AddRecentFile(FileName);
                iccRegistry.AppSetting.Save("LastOpenFile", FileName, "");
                // FileSpec.ExtractPath keeps the folder part of the name, which is stored apart
                // from the full name kept in LastOpenFile.
                iccRegistry.AppSetting.Save("LastOpenFolder", FileSpec.ExtractPath(FileName), "");
                // Example: a product name P and the file C:\data\run.sts give the title "P -
                // C:\data\run.sts".
                this.Text = string.Format("{0} - {1}", Application.ProductName, FileName);
            }
            else
            {
                this.Text = Application.ProductName;
            }
            // The name is stored even when empty, so a later File > Save passes an empty name to
            // Controller.Save.
            _strFileName = FileName;
        }

        /// <summary>
        /// Returns true when the caller may go on (nothing unsaved, saved, or discarded) and false
        /// when the prompt was cancelled. Both the save and the discard paths clear IsDirty.
        /// </summary>
        public bool SaveChanges()
        {
            if (!Model.IsDirty)
            {
                return true;
            }

            // The result is read as OK for Save and No for Don't Save. Any other result, such as
            // cancelling or closing the box, is treated as cancel.
            DialogResult dr = ICC.UI.Popups.VerboseMessageBox.Show(
                ICC.UI.Services.StaticLocalization.GetLocalizedString("Would you like to save your Workspace?"),
                ICC.UI.Services.StaticLocalization.GetLocalizedString("Save Workspace"),
                MessageBoxIcon.Question,
                ICC.UI.Services.StaticLocalization.GetLocalizedString("Save"),
                ICC.UI.Services.StaticLocalization.GetLocalizedString("Don't Save"),
                true);

            if (dr == DialogResult.OK)
            {
                // Saves under whatever name SetCurrentFile last stored.
                Controller.Save(_strFileName);
                Model.IsDirty = false;
                return true;
            }
            else if (dr == DialogResult.No)
            {
                Model.IsDirty = false;
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Help menu

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            using (frmAbout dlg = new frmAbout())
            {
                dlg.ShowDialog();
            }
        }

        private void mnuHelpCheckForUpdate_Click(object sender, EventArgs e)
        {
            // Unsaved work is offered for saving first, because a found update ends the
            // application.
            if (!SaveChanges()) return;
            DoCheckForUpdate(false);
        }

        /// <summary>
        /// Ends the application when CheckForUpdate returns true. Otherwise it returns false, the
        /// only value it ever returns.
        /// </summary>
        internal bool DoCheckForUpdate(bool silent)
        {
            // A new updater is built for each check, so a changed UpdateURL setting takes effect
            // on the next check.
            ICC.UI.WebUpdate.iccWebUpdate updater = GetUpdateService();
            // The Help menu passes silent as false. Other callers of this internal method choose
            // their own flag.
            if (updater.CheckForUpdate(this, silent))
                Application.Exit();
            return false;
        }

        private static ICC.UI.WebUpdate.iccWebUpdate GetUpdateService()
        {
            // The "UpdateURL" app setting, when present, overrides the built-in address.
            string strUpdateURL = iccRegistry.AppSetting.Load("UpdateURL", "http://download.vendor.example/STATUS5.xml", "");
            // Application.ProductName and ProductVersion describe the running program to the
            // updater, and the comparison level is Revision.
            ICC.UI.WebUpdate.iccWebUpdate updater = new ICC.UI.WebUpdate.iccWebUpdate(Application.ProductName, Application.ProductVersion, strUpdateURL, "-u", Utility.UpdateCompareLevel.Revision);
            updater.UpdateDownloadAttribute = "URLHL";
            return updater;
        }

        private void mnuHelpDeactivateLicense_Click(object sender, EventArgs e)
        {
            // A successful deactivation calls Save with an empty name and then exits. A failed one
            // does nothing here.
            iccSoftLicense.SoftLicense license = Controller.GetLicenseManager();
            if (license.DeActivate())
            {
                Controller.Save("");
                Application.Exit();
            }
        }

        /// <summary>
        /// The help file name comes from helpProvider.HelpNamespace, which the designer sets to
        /// STATUS.chm, the same file OpenAssistant opens topics in.
        /// </summary>
        private void mnuHelpContents_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider.HelpNamespace);
        }

        #endregion

        #region Edit menu

        /// <summary>
        /// Cut and Copy send keystrokes rather than acting on a named control, so whichever control
        /// holds focus handles them through its own shortcut.
        /// </summary>
        private void mnuEditCut_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^x");
        }

        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^c");
        }

        /// <summary>
        /// Views are told apart by comparing the selector caption with the menu item captions.
        /// cmdDataSelector.Text must therefore be copied from the chosen item, as
        /// ViewInspectionData and ViewNoiseData do.
        /// </summary>
        private bool IsViewingNoiseData()
        {
            return cmdDataSelector.Text == cmdDataNoise.Text;
        }

        /// <summary>
        /// True while the inspection view is the one last chosen through the data selector. The
        /// designer gives cmdDataSelector the text Inspection Data, the same as cmdDataIInspection,
        /// so this is true at startup.
        /// </summary>
        private bool IsViewingPODData()
        {
            return cmdDataSelector.Text == cmdDataIInspection.Text;
        }

        /// <summary>
        /// The Inspection and Noise views take clipboard text through PasteRows. Any other view
        /// falls back to sending Ctrl+V to the focused control.
        /// </summary>
        private void mnuEditPaste_Click(object sender, EventArgs e)
        {
            if (IsViewingPODData())
            {
                string strText = Clipboard.GetText();
                // PasteRows runs twice on the same text. The result of the first call, with the
                // third argument true, decides whether the second call, with it false, runs at
                // all.
                bool bValid = STATUS.ViewInspectionData.PasteRows(dataviewInspection.DataGrid, Model.DataInspection, strText, true, false);
                if (bValid)
                    STATUS.ViewInspectionData.PasteRows(dataviewInspection.DataGrid, Model.DataInspection, strText, false, false);
            }
            else if (IsViewingNoiseData())
            {
                string strText = Clipboard.GetText();
                // The inspection view's static PasteRows serves the noise grid too. Only the grid
                // and the target table differ.
                bool bValid = STATUS.ViewInspectionData.PasteRows(dataviewNoise.DataGrid, Model.DataNoise, strText, true, false);
                if (bValid)
                    STATUS.ViewInspectionData.PasteRows(dataviewNoise.DataGrid, Model.DataNoise, strText, false, false);
            }
            else
            {
                SendKeys.Send("^v");
            }
        }

        /// <summary>
        /// Delegates to the report control, so the data grids are not copied.
        /// </summary>
        private void cmdCopyReport_Click(object sender, EventArgs e)
        {
            html.CopyReportToClipboard();
        }

        /// <summary>
        /// Writes one line per point of every series, X first and then all Y values, tab-separated.
        /// Series follow one another with no separator. Example: X 2.5 with Y values 0.9 and 0.85
        /// gives "2.5\t0.9\t0.85". Numbers use the current culture's format.
        /// </summary>
        private void mnuEditCopyChartData_Click(object sender, EventArgs e)
        {
            List<string> values = new List<string>();
            StringBuilder sb = new StringBuilder();
            // html.Chart is null in the designer, so this loop throws until a chart has been
            // attached. The Copy Chart Data parent item is itself wired to this handler, so
            // clicking it copies every series.
            foreach (Series series in html.Chart.Series)
            {
                foreach (DataPoint point in series.Points)
                {
                    values.Clear();
                    foreach (double y in point.YValues)
                    {
                        values.Add(y.ToString());
                    }
                    sb.AppendLine(string.Format("{0}\t{1}", point.XValue, ICC.Extensions.StringExtensions.Join(values, "\t")));
                }
            }
            // Clipboard.SetText throws on an empty string, so a chart with no points leaves the
            // clipboard empty.
            Clipboard.Clear();
            if (sb.Length > 0)
                Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Writes the same line format as mnuEditCopyChartData_Click, but for one series only and
        /// without the empty check before SetText.
        /// </summary>
        public void CopyChartSeriesToClipboard(Series series)
        {
            List<string> values = new List<string>();
            StringBuilder sb = new StringBuilder();
            foreach (DataPoint point in series.Points)
            {
                values.Clear();
                foreach (double y in point.YValues)
                {
                    values.Add(y.ToString());
                }
                sb.AppendLine(string.Format("{0}\t{1}", point.XValue, ICC.Extensions.StringExtensions.Join(values, "\t")));
            }
            Clipboard.Clear();
            // A series with no points leaves sb empty, and Clipboard.SetText throws on an empty
            // string. The POD and CL handlers catch that exception and show it as a message.
            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Series 0 is taken as the POD curve and series 1 as the CL curve, matching the export
        /// menu. A missing series throws and is shown as a message.
        /// </summary>
        private void mnuEditCopyChartDataPOD_Click(object sender, EventArgs e)
        {
            try
            {
                CopyChartSeriesToClipboard(html.Chart.Series[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Copy POD Data To Clipboard", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuEditCopyChartDataCLCurve_Click(object sender, EventArgs e)
        {
            try
            {
                CopyChartSeriesToClipboard(html.Chart.Series[1]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Copy CL Data To Clipboard", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Parameters

        /// <summary>
        /// Switching the unit method resets threshold and saturation to that method's defaults, not
        /// just their ranges. Percentage uses 40 and 100 (max 2000), Amplitude uses 0.5 and 10 (max
        /// 100), and Hit/Miss uses 0.5 and 0.
        /// </summary>
        public void UpdateUIState()
        {
            // Each branch assigns Value, so any call overwrites the threshold and saturation
            // already in the sliders. In frmMain_Load this replaces what LoadParameters has just
            // read from Model, and the SaveParameters call that follows stores these defaults.
            UpdateGroupCaptions();

            if (cmdMethodUT.Checked)
            {
                valThreshold.UnitMode = ICC.UI.UnitModes.Percent;
                valThreshold.Format = "0";
                valThreshold.Max = 2000f;
                valThreshold.Value = 40f;
                valThreshold.Increment = 1f;
                valSaturation.UnitMode = ICC.UI.UnitModes.Percent;
                valSaturation.Format = "0";
                valSaturation.Max = 2000f;
                valSaturation.Value = 100f;
                valSaturation.Increment = 1f;
                // valGama gets the same percent settings in each of the three branches. Only
                // threshold and saturation depend on the method.
                valGama.UnitMode = ICC.UI.UnitModes.Percent;
                valGama.Format = "0";
                valGama.Max = 100f;
                valGama.Increment = 1f;
            }
            else if (cmdMethodET.Checked)
            {
                valThreshold.UnitMode = ICC.UI.UnitModes.None;
                valThreshold.Format = "0.00";
                valThreshold.Max = 100f;
                valThreshold.Value = 0.5f;
                valThreshold.Increment = 0.01f;
                valSaturation.UnitMode = ICC.UI.UnitModes.None;
                valSaturation.Format = "0.00";
                valSaturation.Max = 100f;
                valSaturation.Value = 10f;
                valSaturation.Increment = 0.01f;
                valGama.UnitMode = ICC.UI.UnitModes.Percent;
                valGama.Format = "0";
                valGama.Max = 100f;
                valGama.Increment = 1f;
            }
            else
            {
                // Neither Percentage nor Amplitude checked means Hit/Miss.
                valThreshold.UnitMode = ICC.UI.UnitModes.None;
                valThreshold.Format = "0.00";
                // With Min 0 from the designer, a Max of 0.5 gives the threshold a range of 0 to
                // 0.5, starting at its top.
                valThreshold.Max = 0.5f;
                valThreshold.Value = 0.5f;
                valThreshold.Increment = 0.01f;
                valSaturation.UnitMode = ICC.UI.UnitModes.None;
                valSaturation.Format = "0.00";
                // Max 0 with Min 0 pins saturation at 0 under Hit/Miss.
                valSaturation.Max = 0f;
                valSaturation.Value = 0f;
                valSaturation.Increment = 0.01f;
                valGama.UnitMode = ICC.UI.UnitModes.Percent;
                valGama.Format = "0";
                valGama.Max = 100f;
                valGama.Increment = 1f;
            }

            // Hit/Miss shows the Hit column in place of Amplitude. The other two methods differ
            // only in the Amplitude header.
            dataviewInspection.DataGrid.Columns["Amplitude"].Visible = !cmdHitMiss.Checked;
            // Both columns must exist under these names. A missing name makes the column lookup
            // return null, and the Visible assignment then throws.
            dataviewInspection.DataGrid.Columns["Hit"].Visible = cmdHitMiss.Checked;
            // Under Hit/Miss the header keeps whatever text it had.
            if (cmdMethodUT.Checked)
                dataviewInspection.DataGrid.Columns["Amplitude"].HeaderText = "Percent";
            else if (cmdMethodET.Checked)
                dataviewInspection.DataGrid.Columns["Amplitude"].HeaderText = "Amplitude";
            dataviewInspection.UpdateGroupCaptions();
        }

        internal void UpdateGroupCaptions()
        {
        }

        /// <summary>
        /// Each slider change runs SaveParameters, which also reruns the current processor, so a
        /// recalculation follows every value change.
        /// </summary>
        private void valThreshold_Changed(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void valSaturation_Changed(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void valGama_Changed(object sender, EventArgs e)
        {
            SaveParameters();
        }

        /// <summary>
        /// The unit buttons act as a radio group. UpdateUIState must run before SaveParameters so
        /// the new defaults are the values stored.
        /// </summary>
        private void cmdMethodUT_Click(object sender, EventArgs e)
        {
            cmdMethodUT.Checked = true;
            cmdMethodET.Checked = false;
            cmdHitMiss.Checked = false;
            UpdateUIState();
            SaveParameters();
        }

        private void cmdMethodET_Click(object sender, EventArgs e)
        {
            cmdMethodUT.Checked = false;
            cmdMethodET.Checked = true;
            cmdHitMiss.Checked = false;
            UpdateUIState();
            SaveParameters();
        }

        private void cmdHitMiss_Click(object sender, EventArgs e)
        {
            cmdMethodUT.Checked = false;
            cmdMethodET.Checked = false;
            cmdHitMiss.Checked = true;
            // UpdateUIState then sets the slider to 0.5, and SaveParameters copies the slider into
            // Model.Threshold.
            Model.Threshold = 0f;
            UpdateUIState();
            SaveParameters();
        }

        /// <summary>
        /// The variable buttons act as a radio group: clear all three, then check the clicked one.
        /// </summary>
        private void ToggleOffDataType()
        {
            cmdActualLength.Checked = false;
            cmdActualHeight.Checked = false;
            cmdActualDepth.Checked = false;
        }

        private void cmdActualLength_Click(object sender, EventArgs e)
        {
            ToggleOffDataType();
            cmdActualLength.Checked = true;
            SaveParameters();
        }

        private void cmdActualHeight_Click(object sender, EventArgs e)
        {
            ToggleOffDataType();
            cmdActualHeight.Checked = true;
            SaveParameters();
        }

        private void cmdActualDepth_Click(object sender, EventArgs e)
        {
            ToggleOffDataType();
            cmdActualDepth.Checked = true;
            SaveParameters();
        }

        /// <summary>
        /// Copies every parameter control into Model and then reruns the current processor, so each
        /// control change triggers a recalculation.
        /// </summary>
        public void SaveParameters()
        {
            // Any state other than Percentage or Hit/Miss is stored as ET.
            if (cmdMethodUT.Checked)
                Model.Method = Methods.UT;
            else if (cmdHitMiss.Checked)
                Model.Method = Methods.HitMiss;
            else
                Model.Method = Methods.ET;

            // With no variable button checked, Model.DataType keeps its previous value.
            if (cmdActualLength.Checked)
                Model.DataType = DataTypes.ActualLength;
            else if (cmdActualHeight.Checked)
                Model.DataType = DataTypes.ActualHeight;
            else if (cmdActualDepth.Checked)
                Model.DataType = DataTypes.ActualDepth;

            // The slider values are floats and are copied into Model unchanged.
            Model.Threshold = valThreshold.Value;
            Model.Saturation = valSaturation.Value;
            Model.Gama = valGama.Value;
            Model.ModelAssisted = chkModelAssisted.Checked;
            // The casts truncate toward zero. Example: a slider value of 80.7 stores 80
            // iterations.
            Model.ModelAssistedNumIterations = (int)valNumMAIterations.Value;
            Model.ModelAssistedMaxIterations = (int)valNumMAIterationsHardMax.Value;
            Model.ModelAssistedNumPointsToGenerate = (int)valNumMAPointsToGenerate.Value;
            Model.ModelAssistedNumValuesPerPoint = (int)valNumMAValsPerPoint.Value;
            // Uniform is passed to ParseDistribution as the default distribution for a selection
            // it cannot map.
            Model.ModelAssistedDistribution = DistributionOptions.ParseDistribution(cmbMAPODDistribution.SelectedItem, DistributionOptions.Distribution.Uniform);
            Model.ModelAssistedOnlyCountConverged = chkModelAssistedOnlyConvergedIterations.Checked;
            if (chkChartDescriptions.Checked)
            {
                Model.ShowChartDescriptions = true;
            }
            else
            {
                Model.ShowChartDescriptions = false;
            }

            // The hard maximum can be edited only while Only Count Converged is checked.
            valNumMAIterationsHardMax.Enabled = chkModelAssistedOnlyConvergedIterations.Checked;
            // The model-assisted panel follows chkModelAssisted, which frmMain_Load hides and the
            // designer leaves unchecked. The panel therefore stays hidden unless
            // Model.ModelAssisted arrives true through LoadParameters.
            pnlModelAssisted.Visible = chkModelAssisted.Checked;

            // A combo with no selection (index −1) leaves the stored confidence method unchanged.
            if (!(cmbConfidenceMethod.SelectedIndex < 0))
                Model.ConfidenceMethod = ConfidenceBounds.ConfidenceMethodTypes[cmbConfidenceMethod.SelectedIndex];

            // Parameter changes pass false as the first argument, while the Refresh button passes
            // true.
            Controller.RefreshCurrentProcessor(false, null);
        }

        /// <summary>
        /// The reverse of SaveParameters. It also re-applies the enabling and visibility rules for
        /// the model-assisted panel.
        /// </summary>
        public void LoadParameters()
        {
            cmdMethodUT.Checked = Model.Method == Methods.UT;
            cmdMethodET.Checked = Model.Method == Methods.ET;
            cmdHitMiss.Checked = Model.Method == Methods.HitMiss;
            cmdActualLength.Checked = Model.DataType == DataTypes.ActualLength;
            cmdActualHeight.Checked = Model.DataType == DataTypes.ActualHeight;
            cmdActualDepth.Checked = Model.DataType == DataTypes.ActualDepth;
            valThreshold.Value = Model.Threshold;
            valSaturation.Value = Model.Saturation;
            valGama.Value = Model.Gama;
            // Assigning a CheckBox's Checked or a ComboBox's SelectedIndex raises its wired
            // changed handler whenever the value differs. That handler calls SaveParameters before
            // the lines below have run.
            chkModelAssisted.Checked = Model.ModelAssisted;
            chkModelAssistedOnlyConvergedIterations.Checked = Model.ModelAssistedOnlyCountConverged;
            valNumMAIterations.Value = Model.ModelAssistedNumIterations;
            valNumMAIterationsHardMax.Value = Model.ModelAssistedMaxIterations;
            valNumMAPointsToGenerate.Value = Model.ModelAssistedNumPointsToGenerate;
            valNumMAValsPerPoint.Value = Model.ModelAssistedNumValuesPerPoint;
            // IndexOf gives −1 for a distribution missing from DistributionOptions.Distributions,
            // and that clears the combo's selection.
            cmbMAPODDistribution.SelectedIndex = DistributionOptions.Distributions.ToList().IndexOf(Model.ModelAssistedDistribution);
            chkChartDescriptions.Checked = Model.ShowChartDescriptions;
            // SaveParameters never writes OutputData. Only RefreshChart stores it, reading it from
            // this checkbox.
            chkOutputData.Checked = Model.OutputData;
            // A method missing from ConfidenceMethodTypes gives index −1, which clears the combo
            // selection.
            cmbConfidenceMethod.SelectedIndex = ConfidenceBounds.ConfidenceMethodTypes.IndexOf(Model.ConfidenceMethod);
            dataviewInspection.UpdateGroupCaptions();
            valNumMAIterationsHardMax.Enabled = chkModelAssistedOnlyConvergedIterations.Checked;
            pnlModelAssisted.Visible = chkModelAssisted.Checked;
        }

        private void chkModelAssisted_CheckedChanged(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void valNumMAIterations_Changed(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void valNumMAPointsToGenerate_Changed(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void valNumMAValsPerPoint_Changed(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void valNumMAIterationsHardMax_Changed(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void chkModelAssistedOnlyConvergedIterations_CheckedChanged(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void cmbMAPODDistribution_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveParameters();
        }

        private void cmbConfidenceMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveParameters();
        }

        /// <summary>
        /// Wired to CheckedChanged of both the Output Data checkbox and the chart description
        /// checkbox. It stores just those two flags and reruns the processor, without the other
        /// parameters that SaveParameters copies.
        /// </summary>
        private void RefreshChart(object sender, EventArgs e)
        {
            Model.ShowChartDescriptions = chkChartDescriptions.Checked;
            Model.OutputData = chkOutputData.Checked;
            Controller.RefreshCurrentProcessor(false, null);
        }

        private void chkOutputData_CheckStateChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Status

        /// <summary>
        /// An empty message or "Ready" (any case, surrounding spaces ignored) resets the label and
        /// the cursors. A message starting with "+" is appended without the "+": "Loading" followed
        /// by "+ done" shows "Loading done". Any other text replaces the label.
        /// </summary>
        public void Status(string Message = "", bool ShowWaitCursor = true)
        {
            // A null Message throws on Length. The default empty string takes the reset branch.
            if (Message.Length == 0 || string.Compare(Message.Trim(), "Ready", true) == 0)
            {
                lblStatus.Text = "Ready";
                Application.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
            else
            {
                if (Message.StartsWith("+"))
                    lblStatus.Text += Message.Substring(1);
                else
                    lblStatus.Text = Message;

                // The wait cursor is only turned on here. Only a later empty or "Ready" call turns
                // it off.
                if (ShowWaitCursor)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Application.UseWaitCursor = true;
                }
            }
            // Update paints at once instead of waiting for the message loop, so the text appears
            // even while the caller keeps the UI thread busy.
            this.Invalidate();
            this.Update();
        }

        #endregion

        #region Tools

        private void cmdRecomendModel_Click(object sender, EventArgs e)
        {
            if (Model.DataInspection != null)
            {
                // Fewer than 27 rows renders a "Not enough data." report instead of opening the
                // dialog. With no table at all, the dialog opens without this check.
                if (Model.DataInspection.Rows.Count < 27)
                {
                    // Builds a one-paragraph report in html with the stylesheet resource and
                    // renders it in the report pane.
                    html.HTMLStart("STATUS", Properties.Resources.Stylesheet);
                    html.P("Not enough data.");
                    html.HTMLEnd();
                    html.Render("");
                    // The empty status resets the label to Ready and clears any wait cursor set by
                    // earlier calls.
                    Status("", true);
                    return;
                }
            }
            // The dialog opens modally with this form as owner. It is reached when there are 27 or
            // more rows or no table at all.
            using (frmRecomendModel dlg = new frmRecomendModel())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// ViewNoiseData and ViewMAPODData hide this button without unchecking it, so the
        /// inspection filter keeps its state across view switches.
        /// </summary>
        private void cmdShowFilter_CheckStateChanged(object sender, EventArgs e)
        {
            dataviewInspection.FilterVisible = cmdShowFilter.Checked;
        }

        /// <summary>
        /// Overwrites the DT position, length, depth and height of every row with the AUT values.
        /// All eight columns must exist.
        /// </summary>
        private void cmdToolCopyAUTToActual_Click(object sender, EventArgs e)
        {
            // A null Model.DataInspection throws here. Values move as stored objects, so an empty
            // AUT cell copies DBNull across.
            foreach (DataRow row in Model.DataInspection.Rows)
            {
                row["DTPosition"] = row["AUTPosition"];
                row["DTLength"] = row["AUTLength"];
                row["DTDepth"] = row["AUTDepth"];
                row["DTHeight"] = row["AUTHeight"];
            }
        }

        /// <summary>
        /// Passes the current Model.Method to the menu each time the selector is clicked.
        /// </summary>
        private void cmdProcessorSelector_Click(object sender, EventArgs e)
        {
            ((StartChartMenu)((ICC.UI.Popups.Popup)cmdProcessorSelector.DropDown).Content).UpdateEnabledState(Model.Method);
        }

        /// <summary>
        /// The designer hides this button and the field is public, so this handler runs only after
        /// code elsewhere makes the button visible.
        /// </summary>
        private void cmdRefreshProcessor_Click(object sender, EventArgs e)
        {
            Controller.RefreshCurrentProcessor(true, null);
        }

        internal void timerHASPCheck_Tick(object sender, EventArgs e)
        {
            // Controller.HASPOK is asked on each tick, every 20 seconds once frmMain_Load enables
            // the timer.
            if (!Controller.HASPOK())
            {
                // Stops the timer while the modal licence dialog is open so later ticks cannot
                // open a second one, then restarts it.
                timerHASPCheck.Enabled = false;
                frmHASP dlg = new frmHASP();
                dlg.ShowDialog(this);
                timerHASPCheck.Enabled = true;
            }
        }

        #endregion

        #region Assistant

        /// <summary>
        /// The assistant pane starts collapsed in the constructor, and only OpenAssistant expands
        /// it.
        /// </summary>
        private void cmdAssistantClose_Click(object sender, EventArgs e)
        {
            splitMain.Panel2Collapsed = true;
        }

        private void OpenAssistant(string ID)
        {
            // Builds a mk:@MSITStore address that opens one topic inside STATUS.chm, for example
            // ID "Entering_Data.htm". Showing the page also expands the assistant panel.
            string strURL = string.Format("mk:@MSITStore:{0}::{1}", Utility.ApplicationPathFileSpec("STATUS.chm"), ID);
            assistantBrowser.Navigate(strURL);
            splitMain.Panel2Collapsed = false;
        }

        private void mnuOpenAssistantPage(object sender, EventArgs e)
        {
            // The cast requires a ToolStripMenuItem sender. The two items wired here belong to the
            // Assistant drop-down, which the designer hides.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The item's Tag holds the topic page name set in the designer, such as
            // Importing_Data.htm.
            OpenAssistant(SafeDataCaster.ToString(item.Tag, ""));
        }

        #endregion

        #region Data views

        private void cmdDataIInspection_Click(object sender, EventArgs e)
        {
            this.ViewInspectionData();
        }

        public void ViewInspectionData()
        {
            // The three views overlap, each filling dataPanel, and BringToFront decides which one
            // is seen. IsViewingPODData later compares the selector text copied on the next line.
            dataviewInspection.BringToFront();
            cmdDataSelector.Text = cmdDataIInspection.Text;
            cmdShowFilter.Visible = true;
        }

        public void ViewNoiseData()
        {
            dataviewNoise.BringToFront();
            cmdDataSelector.Text = cmdDataNoise.Text;
            // The filter button is shown only for the inspection view.
            cmdShowFilter.Visible = false;
        }

        /// <summary>
        /// Leaves cmdDataSelector.Text unchanged, so IsViewingPODData and IsViewingNoiseData still
        /// report the view chosen before this one.
        /// </summary>
        public void ViewMAPODData()
        {
            dataviewMAPOD.BringToFront();
            cmdShowFilter.Visible = false;
        }

        private void cmdDataNoise_Click(object sender, EventArgs e)
        {
            this.ViewNoiseData();
        }

        private void cmdMAPODData_Click(object sender, EventArgs e)
        {
            this.ViewMAPODData();
        }

        public void ClearCriteria()
        {
            dataviewInspection.ClearCriteria();
        }

        private void dataviewInspection_Enter(object sender, EventArgs e)
        {
            // Delete Row is enabled only while the inspection or noise view holds focus. The MAPOD
            // view has no Enter handler.
            cmdDeleteRow.Enabled = true;
            CurrentEditor = dataviewInspection;
        }

        private void dataviewInspection_Leave(object sender, EventArgs e)
        {
            cmdDeleteRow.Enabled = false;
        }

        private void dataviewNoise_Leave(object sender, EventArgs e)
        {
            cmdDeleteRow.Enabled = false;
        }

        private void dataviewNoise_Enter(object sender, EventArgs e)
        {
            cmdDeleteRow.Enabled = true;
            CurrentEditor = dataviewNoise;
        }

        /// <summary>
        /// CurrentEditor holds the last data view entered. Leave disables the button but does not
        /// clear it.
        /// </summary>
        private void cmdDeleteRow_Click(object sender, EventArgs e)
        {
            if (CurrentEditor == dataviewInspection)
            {
                dataviewInspection.DeleteRow();
            }
            else if (CurrentEditor == dataviewNoise)
            {
                dataviewNoise.DeleteRow();
            }
        }

        #endregion

        #region Numeric tests

        /// <summary>
        /// Solves x² + y² = 2 together with x + y = 0, whose roots are (1, −1) and (−1, 1). The
        /// result is neither returned nor checked.
        /// </summary>
        public void TestNR()
        {
            // functions[i] takes the current point dd and returns the residual of equation i,
            // which is zero at a root.
            Func<double[], double>[] functions = new Func<double[], double>[2];
            functions[0] = dd => dd[0] * dd[0] + dd[1] * dd[1] - 2d;
            functions[1] = dd => dd[0] + dd[1];

            // jacobian[i, j] is the derivative of functions[i] with respect to variable j. For
            // example, d(x² + y² − 2)/dy = 2y.
            Func<double[], double>[,] jacobian = new Func<double[], double>[2, 2];
            jacobian[0, 0] = dd => 2d * dd[0];
            jacobian[0, 1] = dd => 2d * dd[1];
            jacobian[1, 0] = dd => 1d;
            jacobian[1, 1] = dd => 1d;

            double[] root = PROCESSORHELPER.NewtonRaphson(new double[] { 0.5, 9d }, functions, jacobian, 1000, 1e-05);
        }

        /// <summary>
        /// Calls ESstatsmath.ChengIles twice with fixed inputs, first with a 3×3 matrix and then
        /// with a 2×2 matrix. All outputs are discarded.
        /// </summary>
        public void test()
        {
            // Filled symmetrically: each [i, j] entry equals [j, i].
            double[,] covariance = new double[3, 3];
            covariance[0, 0] = 349.294955562913;
            covariance[0, 1] = 1176.72639989115;
            covariance[0, 2] = 0.000176536424705276;
            covariance[1, 0] = 1176.72639989115;
            covariance[1, 1] = 4165.80436088571;
            covariance[1, 2] = 0.00384563199634158;
            covariance[2, 0] = 0.000176536424705276;
            covariance[2, 1] = 0.00384563199634158;
            covariance[2, 2] = 698.591217516115;

            double scale = 1.70914194595459;
            double size = 2.5811603787;
            double spread = 0.37173655225;
            int sampleCount = 141;
            double first, second, third;

            // MathNet's DenseOfArray builds a dense matrix from the 3×3 array.
            MathNet.Numerics.LinearAlgebra.Matrix<double> matrix = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.DenseOfArray(covariance);
            ESstatsmath.ChengIles(matrix, scale, size, spread, sampleCount, out first, out second, out third);

            size = 2.437547013;
            scale = 1d;
            spread = 0.396759899463738;
            sampleCount = 141;

            double[,] covariance2 = new double[2, 2];
            covariance2[0, 0] = 135.9284769;
            // The chained assignment sets both off-diagonal entries, so the 2×2 matrix stays
            // symmetric.
            covariance2[1, 0] = covariance2[0, 1] = 40.73903322;
            covariance2[1, 1] = 108.5526966;

            matrix = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.DenseOfArray(covariance2);
            ESstatsmath.ChengIles(matrix, scale, size, spread, sampleCount, out first, out second, out third);
        }

        /// <summary>
        /// Fits y = intercept + slope·x by maximum likelihood with censoring. Amplitude below
        /// Threshold counts as censored low, amplitude at or above Model.Saturation counts as
        /// censored high, and anything between is an exact observation. Threshold comes from the
        /// argument while saturation is read from Model. The fitted a50 and sigmaPOD stay local to
        /// this method.
        /// </summary>
        public static void Go(PAhatvsA obj, double Threshold)
        {
            // ProcessorData is walked once to fill four parallel arrays, and each item uses the
            // same index in all four.
            int count = obj.ProcessorData.Count;
            double[] x = new double[count];
            double[] y = new double[count];
            double[] amplitude = new double[count];
            double[] actualSize = new double[count];
            double threshold = Threshold;
            double saturation = Model.Saturation;
            int index = 0;
            double slope, intercept, sigma, likelihood;
            double[] residuals;
            double a50, sigmaPOD;

            foreach (ProcessorDataItem item in obj.ProcessorData)
            {
                amplitude[index] = item.Amplitude;
                actualSize[index] = item.ActualSize;
                x[index] = item.X;
                y[index] = item.Y;
                index++;
            }

            // Starting values are the least-squares line through (x, y) and the sample standard
            // deviation of y. The Newton steps below refine them.
            slope = ESstatsmath.LregressionSlope(x, y);
            intercept = ESstatsmath.LregressionIntercept(x, y);
            sigma = ESstatsmath.StdDevSample(y);
            // likelihood starts at 1, the identity for the running product.
            likelihood = 1d;
            residuals = new double[count];

            // This pass only evaluates the likelihood at the starting values. The loop below
            // resets it and recomputes it at each new estimate.
            for (int n = 0; n < count; n++)
            {
                // Example: y 3, intercept 1, slope 0.5, x 2 and sigma 0.5 give (3 − 2) / 0.5 = 2.
                residuals[n] = (y[n] - (intercept + slope * x[n])) / sigma;
                // The branch is chosen by amplitude, but the residual is measured on y. If
                // saturation is not above threshold, no point takes the exact branch, so every
                // point is censored low or high.
                if (amplitude[n] < threshold)
                {
                    likelihood *= ESstatsmath.NormalCDF(residuals[n]);
                }
                else if (amplitude[n] >= threshold && amplitude[n] < saturation)
                {
                    likelihood = likelihood * (1d / sigma) * ESstatsmath.NormPDF(residuals[n]);
                }
                else
                {
                    likelihood *= 1d - ESstatsmath.NormalCDF(residuals[n]);
                }
            }

            // Capped at 2000 passes. When the tolerance test never succeeds, the estimates from
            // the last pass are used as they stand.
            for (int iteration = 0; iteration < 2000; iteration++)
            {
                // gradient and hessian are rebuilt on each pass. Index 0 is the intercept, 1 the
                // slope and 2 sigma.
                double[] gradient = new double[3];
                double[,] hessian = new double[3, 3];
                likelihood = 1d;
                double deltaIntercept, deltaSlope, deltaSigma, maxDelta;

                for (int n = 0; n < count; n++)
                {
                    double z = (y[n] - (intercept + slope * x[n])) / sigma;
                    // lowerRatio is φ(z)/Φ(z) and upperRatio is φ(z)/(1 − Φ(z)). Each grows
                    // without bound as its denominator nears zero: strongly negative z for
                    // lowerRatio, strongly positive z for upperRatio. Both are computed for every
                    // point, though each branch uses only one.
                    double lowerRatio = ESstatsmath.NormPDF(z) / ESstatsmath.NormalCDF(z);
                    double upperRatio = ESstatsmath.NormPDF(z) / (1d - ESstatsmath.NormalCDF(z));

                    if (amplitude[n] < threshold)
                    {
                        // Censored below the threshold
                        gradient[0] += lowerRatio;
                        gradient[1] += x[n] * lowerRatio;
                        gradient[2] += -z * lowerRatio;
                        // common and cross are shared by several Hessian entries. The slope
                        // entries are the same terms scaled by x or x².
                        double common = lowerRatio * (z + lowerRatio);
                        double cross = lowerRatio * (z * (z + lowerRatio) - 1d);
                        hessian[0, 0] += common;
                        hessian[0, 1] += x[n] * common;
                        hessian[0, 2] += cross;
                        hessian[1, 1] += Math.Pow(x[n], 2d) * common;
                        hessian[1, 2] += x[n] * cross;
                        hessian[2, 2] += z * lowerRatio * (-2d + z * (z + lowerRatio));
                        likelihood *= ESstatsmath.NormalCDF(z);
                    }
                    else if (amplitude[n] >= threshold && amplitude[n] < saturation)
                    {
                        // Uncensored
                        gradient[0] += -z;
                        gradient[1] += -x[n] * z;
                        // Example: an exact point with z 2 adds 2·2 − 1 = 3 to gradient[2].
                        gradient[2] += z * z - 1d;
                        // For an exact point the terms come from the normal log-density: 1 for the
                        // intercept, x for the slope and powers of z for sigma.
                        hessian[0, 0] += 1d;
                        hessian[0, 1] += x[n];
                        hessian[0, 2] += 2d * z;
                        hessian[1, 1] += Math.Pow(x[n], 2d);
                        hessian[1, 2] += 2d * x[n] * z;
                        hessian[2, 2] += 3d * Math.Pow(z, 2d) - 1d;
                        // Exact points multiply in a density scaled by 1/sigma, so the product is
                        // not a probability. No test in the loop reads it.
                        likelihood = likelihood * (1d / sigma) * ESstatsmath.NormPDF(z);
                    }
                    else
                    {
                        // Censored above saturation
                        gradient[0] += -upperRatio;
                        gradient[1] += -x[n] * upperRatio;
                        gradient[2] += z * upperRatio;
                        // Mirrors the low-censored branch, with upperRatio in place of lowerRatio
                        // and the signs flipped.
                        double common = -upperRatio * (z - upperRatio);
                        hessian[0, 0] += common;
                        hessian[0, 1] += x[n] * common;
                        hessian[0, 2] += -upperRatio * (z * (z - upperRatio) - 1d);
                        hessian[1, 1] += Math.Pow(x[n], 2d) * common;
                        hessian[1, 2] += -x[n] * upperRatio * (z * (z - upperRatio) - 1d);
                        hessian[2, 2] += -z * upperRatio * (-2d + z * (z - upperRatio));
                        likelihood *= 1d - ESstatsmath.NormalCDF(z);
                    }
                }

                // Only the upper triangle is accumulated above. These lines copy it below the
                // diagonal so the matrix is symmetric.
                hessian[1, 0] = hessian[0, 1];
                hessian[2, 1] = hessian[1, 2];
                hessian[2, 0] = hessian[0, 2];

                // Only the diagonal of the Hessian enters the step, so each parameter moves
                // independently of the cross terms. The intercept and slope steps are scaled by
                // sigma. A zero diagonal entry gives an infinite or NaN step.
                deltaIntercept = sigma * (gradient[0] / hessian[0, 0]);
                deltaSlope = sigma * (gradient[1] / hessian[1, 1]);
                // The sigma step carries a leading minus, so for the same gradient-to-Hessian
                // ratio its sign is opposite to the intercept and slope steps.
                deltaSigma = -sigma * gradient[2] / hessian[2, 2];
                intercept -= deltaIntercept;
                slope -= deltaSlope;
                sigma -= deltaSigma;

                // Convergence means every step is smaller than 1e-6 in absolute value. A NaN step
                // makes the comparison below false, so the loop then runs on to the cap.
                maxDelta = Math.Max(Math.Abs(deltaSigma), Math.Max(Math.Abs(deltaIntercept), Math.Abs(deltaSlope)));
                if (maxDelta < 1e-06)
                {
                    break;
                }
            }

            // Math.Log with base e is the natural log. Example: threshold 40, intercept 1 and
            // slope 2 give a50 = (ln 40 − 1) / 2 ≈ (3.689 − 1) / 2 ≈ 1.34.
            a50 = (Math.Log(threshold, Math.Exp(1d)) - intercept) / slope;
            // Example: sigma 0.5 and slope 2 give sigmaPOD 0.25. A zero slope makes both a50 and
            // sigmaPOD infinite or NaN.
            sigmaPOD = sigma / slope;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// components holds the tooltip component and the licence timer, both created with it in
        /// InitializeComponent, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// The container passed to the tooltip and timer constructors. It is null until
        /// InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Besides laying out controls, this wires the event handlers above. Several toolbar
        /// buttons share a menu handler: cmdFileNew uses mnuFileNew_Click, cmdFilePrint uses
        /// mnuFilePrint_Click, and both recommend-model entries use cmdRecomendModel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            menu = new ICC.UI.Toolstrip.PlasticMenuStrip();
            mnuFile = new ToolStripMenuItem();
            mnuFileNew = new ToolStripMenuItem();
            mnuFileOpen = new ToolStripMenuItem();
            mnuFileRecent = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            mnuFileSave = new ToolStripMenuItem();
            mnuFileSaveAs = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            cmdFileImport = new ToolStripMenuItem();
            mnuFileExport = new ToolStripMenuItem();
            mnuFileExportCurveData = new ToolStripMenuItem();
            exportPODDataToolStripMenuItem = new ToolStripMenuItem();
            exportCLDataToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            mnuFilePrint = new ToolStripMenuItem();
            mnuFilePrintPreview = new ToolStripMenuItem();
            mnuFilePageSetup = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            mnuFileExit = new ToolStripMenuItem();
            mnuHelp = new ToolStripMenuItem();
            mnuHelpContents = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            mnuHelpCheckForUpdate = new ToolStripMenuItem();
            cmdHelpDeactivate = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            mnuHelpAbout = new ToolStripMenuItem();
            mnuEdit = new ToolStripMenuItem();
            mnuEditCut = new ToolStripMenuItem();
            mnuEditCopy = new ToolStripMenuItem();
            mnuEditPaste = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            mnuEditCopyChartData = new ToolStripMenuItem();
            mnuEditCopyChartDataPOD = new ToolStripMenuItem();
            mnuEditCopyChartDataCLCurve = new ToolStripMenuItem();
            mnuTools = new ToolStripMenuItem();
            mnuToolsRecomendModel = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mnuFilePreferences = new ToolStripMenuItem();
            mnuDevTools = new ToolStripMenuItem();
            cmdToolCopyAUTToActual = new ToolStripMenuItem();
            status = new ICC.UI.Toolstrip.PlasticStatusStrip();
            lblStatus = new ToolStripStatusLabel();
            sepSpaCER = new ToolStripStatusLabel();
            sep = new ToolStripStatusLabel();
            toolbar = new ICC.UI.Toolstrip.PlasticToolStrip();
            cmdFileNew = new ToolStripButton();
            cmdFileOpen = new ToolStripButton();
            cmdFileSave = new ToolStripButton();
            toolStripLabel1 = new ToolStripLabel();
            cmdFilePrint = new ToolStripButton();
            cmdCopyReport = new ToolStripButton();
            cmdEditCut = new ToolStripButton();
            cmdEditCopy = new ToolStripButton();
            cmdEditPaste = new ToolStripButton();
            cmdDeleteRow = new ToolStripButton();
            toolStripLabel2 = new ToolStripLabel();
            cmdRecomendModel = new ToolStripButton();
            toolStripLabel3 = new ToolStripLabel();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            enteringDataToolStripMenuItem = new ToolStripMenuItem();
            importingDataToolStripMenuItem = new ToolStripMenuItem();
            cmdShowFilter = new ToolStripButton();
            cmdDataSelector = new ToolStripDropDownButton();
            cmdDataIInspection = new ToolStripMenuItem();
            cmdDataNoise = new ToolStripMenuItem();
            cmdView = new ToolStripDropDownButton();
            hitMissToolStripMenuItem = new ToolStripMenuItem();
            panelData = new SplitContainer();
            groupProcessorParameters = new ICC.UI.Containers.CaptionGroupBox();
            plasticToolStrip1 = new ICC.UI.Toolstrip.PlasticToolStrip();
            toolStripLabel4 = new ToolStripLabel();
            cmdProcessorSelector = new ToolStripDropDownButton();
            cmdRefreshProcessor = new ToolStripButton();
            panelGeneralParameters = new ICC.UI.Containers.CaptionGroupBox();
            label4 = new Label();
            cmbConfidenceMethod = new ComboBox();
            chkModelAssisted = new CheckBox();
            cmdHitMiss = new ICC.UI.Buttons.ToolButton();
            chkOutputData = new CheckBox();
            chkChartDescriptions = new CheckBox();
            cmdActualLength = new ICC.UI.Buttons.ToolButton();
            cmdActualDepth = new ICC.UI.Buttons.ToolButton();
            cmdActualHeight = new ICC.UI.Buttons.ToolButton();
            label2 = new Label();
            cmdMethodET = new ICC.UI.Buttons.ToolButton();
            cmdMethodUT = new ICC.UI.Buttons.ToolButton();
            label1 = new Label();
            valGama = new ICC.UI.Graphite.SpinSlider();
            valSaturation = new ICC.UI.Graphite.SpinSlider();
            valThreshold = new ICC.UI.Graphite.SpinSlider();
            pnlModelAssisted = new Panel();
            valNumMAPointsToGenerate = new ICC.UI.Graphite.SpinSlider();
            label3 = new Label();
            valNumMAIterations = new ICC.UI.Graphite.SpinSlider();
            cmbMAPODDistribution = new ComboBox();
            valNumMAValsPerPoint = new ICC.UI.Graphite.SpinSlider();
            valNumMAIterationsHardMax = new ICC.UI.Graphite.SpinSlider();
            chkModelAssistedOnlyConvergedIterations = new CheckBox();
            splitDataCharts = new SplitContainer();
            dataPanel = new Panel();
            dataviewMAPOD = new ViewMAPODData();
            dataviewNoise = new ViewNoiseData();
            dataviewInspection = new ViewInspectionData();
            html = new ReportBuilder();
            tips = new ICC.UI.Popups.SuperTooltip(components);
            splitMain = new SplitContainer();
            assistantBrowser = new WebBrowser();
            toolbarAssistant = new ICC.UI.Toolstrip.PlasticToolStrip();
            cmdAssistantClose = new ToolStripButton();
            toolStripLabel5 = new ToolStripLabel();
            helpProvider = new HelpProvider();
            timerHASPCheck = new Timer(components);
            menu.SuspendLayout();
            status.SuspendLayout();
            toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelData).BeginInit();
            panelData.Panel1.SuspendLayout();
            panelData.Panel2.SuspendLayout();
            panelData.SuspendLayout();
            groupProcessorParameters.SuspendLayout();
            plasticToolStrip1.SuspendLayout();
            panelGeneralParameters.SuspendLayout();
            pnlModelAssisted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitDataCharts).BeginInit();
            splitDataCharts.Panel1.SuspendLayout();
            splitDataCharts.Panel2.SuspendLayout();
            splitDataCharts.SuspendLayout();
            dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitMain).BeginInit();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            toolbarAssistant.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            menu.ClickThrough = true;
            menu.Font = new Font("Calibri", 10f, FontStyle.Bold);
            menu.GripMargin = new Padding(0, 0, 2, 0);
            menu.Items.AddRange(new ToolStripItem[] { mnuFile, mnuHelp, mnuEdit, mnuTools });
            menu.Location = new Point(0, 0);
            menu.Name = "menu";
            menu.Padding = new Padding(3, 3, 3, 2);
            menu.ShowButtonAlways = false;
            menu.Size = new Size(1165, 26);
            menu.SuppressHighlighting = false;
            menu.TabIndex = 0;
            menu.Text = "plasticMenuStrip1";
            tips.SetToolTipImage(menu, null);
            // 
            // mnuFile
            // 
            mnuFile.DropDownItems.AddRange(new ToolStripItem[] { mnuFileNew, mnuFileOpen, mnuFileRecent, toolStripSeparator2, mnuFileSave, mnuFileSaveAs, toolStripSeparator3, cmdFileImport, mnuFileExport, mnuFileExportCurveData, toolStripSeparator4, mnuFilePrint, mnuFilePrintPreview, mnuFilePageSetup, toolStripSeparator5, mnuFileExit });
            mnuFile.ImageScaling = ToolStripItemImageScaling.None;
            mnuFile.Name = "mnuFile";
            mnuFile.Size = new Size(39, 21);
            mnuFile.Text = "File";
            tips.SetToolTipImage(mnuFile, null);
            // 
            // mnuFileNew
            // 
            mnuFileNew.Image = (Image)resources.GetObject("mnuFileNew.Image");
            mnuFileNew.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileNew.Name = "mnuFileNew";
            mnuFileNew.Size = new Size(183, 22);
            mnuFileNew.Text = "New";
            tips.SetToolTipImage(mnuFileNew, null);
            mnuFileNew.Click += new EventHandler(mnuFileNew_Click);
            // 
            // mnuFileOpen
            // 
            mnuFileOpen.Image = (Image)resources.GetObject("mnuFileOpen.Image");
            mnuFileOpen.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileOpen.Name = "mnuFileOpen";
            mnuFileOpen.Size = new Size(183, 22);
            mnuFileOpen.Text = "Open...";
            tips.SetToolTipImage(mnuFileOpen, null);
            mnuFileOpen.Click += new EventHandler(mnuFileOpen_Click);
            // 
            // mnuFileRecent
            // 
            mnuFileRecent.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileRecent.Name = "mnuFileRecent";
            mnuFileRecent.Size = new Size(183, 22);
            mnuFileRecent.Text = "Recent Files";
            tips.SetToolTipImage(mnuFileRecent, null);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(180, 6);
            tips.SetToolTipImage(toolStripSeparator2, null);
            // 
            // mnuFileSave
            // 
            mnuFileSave.Image = (Image)resources.GetObject("mnuFileSave.Image");
            mnuFileSave.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileSave.Name = "mnuFileSave";
            mnuFileSave.Size = new Size(183, 22);
            mnuFileSave.Text = "Save...";
            tips.SetToolTipImage(mnuFileSave, null);
            mnuFileSave.Click += new EventHandler(mnuFileSave_Click);
            // 
            // mnuFileSaveAs
            // 
            mnuFileSaveAs.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileSaveAs.Name = "mnuFileSaveAs";
            mnuFileSaveAs.Size = new Size(183, 22);
            mnuFileSaveAs.Text = "Save As...";
            tips.SetToolTipImage(mnuFileSaveAs, null);
            mnuFileSaveAs.Click += new EventHandler(mnuFileSaveAs_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(180, 6);
            tips.SetToolTipImage(toolStripSeparator3, null);
            // 
            // cmdFileImport
            // 
            cmdFileImport.ImageScaling = ToolStripItemImageScaling.None;
            cmdFileImport.Name = "cmdFileImport";
            cmdFileImport.Size = new Size(183, 22);
            cmdFileImport.Text = "Import...";
            tips.SetToolTipImage(cmdFileImport, null);
            cmdFileImport.Click += new EventHandler(cmdFileImport_Click);
            // 
            // mnuFileExport
            // 
            mnuFileExport.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileExport.Name = "mnuFileExport";
            mnuFileExport.Size = new Size(183, 22);
            mnuFileExport.Text = "Export...";
            tips.SetToolTipImage(mnuFileExport, null);
            mnuFileExport.Click += new EventHandler(mnuFileExport_Click_1);
            // 
            // mnuFileExportCurveData
            // 
            mnuFileExportCurveData.DropDownItems.AddRange(new ToolStripItem[] { exportPODDataToolStripMenuItem, exportCLDataToolStripMenuItem });
            mnuFileExportCurveData.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileExportCurveData.Name = "mnuFileExportCurveData";
            mnuFileExportCurveData.Size = new Size(183, 22);
            mnuFileExportCurveData.Text = "Export Curve Data";
            tips.SetToolTipImage(mnuFileExportCurveData, null);
            // 
            // exportPODDataToolStripMenuItem
            // 
            exportPODDataToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            exportPODDataToolStripMenuItem.Name = "exportPODDataToolStripMenuItem";
            exportPODDataToolStripMenuItem.Size = new Size(174, 22);
            exportPODDataToolStripMenuItem.Text = "Export POD Data";
            tips.SetToolTipImage(exportPODDataToolStripMenuItem, null);
            exportPODDataToolStripMenuItem.Click += new EventHandler(exportPODDataToolStripMenuItem_Click);
            // 
            // exportCLDataToolStripMenuItem
            // 
            exportCLDataToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            exportCLDataToolStripMenuItem.Name = "exportCLDataToolStripMenuItem";
            exportCLDataToolStripMenuItem.Size = new Size(174, 22);
            exportCLDataToolStripMenuItem.Text = "Export CL Data";
            tips.SetToolTipImage(exportCLDataToolStripMenuItem, null);
            exportCLDataToolStripMenuItem.Click += new EventHandler(exportCLDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(180, 6);
            tips.SetToolTipImage(toolStripSeparator4, null);
            // 
            // mnuFilePrint
            // 
            mnuFilePrint.Image = (Image)resources.GetObject("mnuFilePrint.Image");
            mnuFilePrint.ImageScaling = ToolStripItemImageScaling.None;
            mnuFilePrint.Name = "mnuFilePrint";
            mnuFilePrint.Size = new Size(183, 22);
            mnuFilePrint.Text = "Print...";
            tips.SetToolTipImage(mnuFilePrint, null);
            mnuFilePrint.Click += new EventHandler(mnuFilePrint_Click);
            // 
            // mnuFilePrintPreview
            // 
            mnuFilePrintPreview.Image = (Image)resources.GetObject("mnuFilePrintPreview.Image");
            mnuFilePrintPreview.ImageScaling = ToolStripItemImageScaling.None;
            mnuFilePrintPreview.Name = "mnuFilePrintPreview";
            mnuFilePrintPreview.Size = new Size(183, 22);
            mnuFilePrintPreview.Text = "Print Preview...";
            tips.SetToolTipImage(mnuFilePrintPreview, null);
            mnuFilePrintPreview.Click += new EventHandler(mnuFilePrintPreview_Click);
            // 
            // mnuFilePageSetup
            // 
            mnuFilePageSetup.Image = (Image)resources.GetObject("mnuFilePageSetup.Image");
            mnuFilePageSetup.ImageScaling = ToolStripItemImageScaling.None;
            mnuFilePageSetup.Name = "mnuFilePageSetup";
            mnuFilePageSetup.Size = new Size(183, 22);
            mnuFilePageSetup.Text = "Page Setup...";
            tips.SetToolTipImage(mnuFilePageSetup, null);
            mnuFilePageSetup.Click += new EventHandler(mnuFilePageSetup_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(180, 6);
            tips.SetToolTipImage(toolStripSeparator5, null);
            // 
            // mnuFileExit
            // 
            mnuFileExit.Image = (Image)resources.GetObject("mnuFileExit.Image");
            mnuFileExit.ImageScaling = ToolStripItemImageScaling.None;
            mnuFileExit.Name = "mnuFileExit";
            mnuFileExit.Size = new Size(183, 22);
            mnuFileExit.Text = "Exit";
            tips.SetToolTipImage(mnuFileExit, null);
            mnuFileExit.Click += new EventHandler(mnuFileExit_Click);
            // 
            // mnuHelp
            // 
            mnuHelp.Alignment = ToolStripItemAlignment.Right;
            mnuHelp.DropDownItems.AddRange(new ToolStripItem[] { mnuHelpContents, toolStripSeparator7, mnuHelpCheckForUpdate, cmdHelpDeactivate, toolStripSeparator6, mnuHelpAbout });
            mnuHelp.ImageScaling = ToolStripItemImageScaling.None;
            mnuHelp.Name = "mnuHelp";
            mnuHelp.Size = new Size(47, 21);
            mnuHelp.Text = "Help";
            tips.SetToolTipImage(mnuHelp, null);
            // 
            // mnuHelpContents
            // 
            mnuHelpContents.ImageScaling = ToolStripItemImageScaling.None;
            mnuHelpContents.Name = "mnuHelpContents";
            mnuHelpContents.Size = new Size(197, 22);
            mnuHelpContents.Text = "Contents...";
            tips.SetToolTipImage(mnuHelpContents, null);
            mnuHelpContents.Click += new EventHandler(mnuHelpContents_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(194, 6);
            tips.SetToolTipImage(toolStripSeparator7, null);
            // 
            // mnuHelpCheckForUpdate
            // 
            mnuHelpCheckForUpdate.Image = Properties.Resources.WebDownload;
            mnuHelpCheckForUpdate.ImageScaling = ToolStripItemImageScaling.None;
            mnuHelpCheckForUpdate.Name = "mnuHelpCheckForUpdate";
            mnuHelpCheckForUpdate.Size = new Size(197, 22);
            mnuHelpCheckForUpdate.Text = "Check for Update...";
            tips.SetToolTipImage(mnuHelpCheckForUpdate, null);
            mnuHelpCheckForUpdate.Click += new EventHandler(mnuHelpCheckForUpdate_Click);
            // 
            // cmdHelpDeactivate
            // 
            cmdHelpDeactivate.ImageScaling = ToolStripItemImageScaling.None;
            cmdHelpDeactivate.Name = "cmdHelpDeactivate";
            cmdHelpDeactivate.Size = new Size(197, 22);
            cmdHelpDeactivate.Text = "Deactivate License...";
            tips.SetToolTipImage(cmdHelpDeactivate, null);
            cmdHelpDeactivate.Click += new EventHandler(mnuHelpDeactivateLicense_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(194, 6);
            tips.SetToolTipImage(toolStripSeparator6, null);
            // 
            // mnuHelpAbout
            // 
            mnuHelpAbout.Image = Properties.Resources.information;
            mnuHelpAbout.ImageScaling = ToolStripItemImageScaling.None;
            mnuHelpAbout.Name = "mnuHelpAbout";
            mnuHelpAbout.Size = new Size(197, 22);
            mnuHelpAbout.Text = "About...";
            tips.SetToolTipImage(mnuHelpAbout, null);
            mnuHelpAbout.Click += new EventHandler(mnuHelpAbout_Click);
            // 
            // mnuEdit
            // 
            mnuEdit.DropDownItems.AddRange(new ToolStripItem[] { mnuEditCut, mnuEditCopy, mnuEditPaste, toolStripSeparator8, mnuEditCopyChartData });
            mnuEdit.ImageScaling = ToolStripItemImageScaling.None;
            mnuEdit.Name = "mnuEdit";
            mnuEdit.Size = new Size(43, 21);
            mnuEdit.Text = "Edit";
            tips.SetToolTipImage(mnuEdit, null);
            // 
            // mnuEditCut
            // 
            mnuEditCut.Image = Properties.Resources.EditCut;
            mnuEditCut.ImageScaling = ToolStripItemImageScaling.None;
            mnuEditCut.Name = "mnuEditCut";
            mnuEditCut.Size = new Size(172, 22);
            mnuEditCut.Text = "Cut";
            tips.SetToolTipImage(mnuEditCut, null);
            mnuEditCut.Click += new EventHandler(mnuEditCut_Click);
            // 
            // mnuEditCopy
            // 
            mnuEditCopy.Image = Properties.Resources.EditCopy;
            mnuEditCopy.ImageScaling = ToolStripItemImageScaling.None;
            mnuEditCopy.Name = "mnuEditCopy";
            mnuEditCopy.Size = new Size(172, 22);
            mnuEditCopy.Text = "Copy";
            tips.SetToolTipImage(mnuEditCopy, null);
            mnuEditCopy.Click += new EventHandler(mnuEditCopy_Click);
            // 
            // mnuEditPaste
            // 
            mnuEditPaste.Image = Properties.Resources.EditPaste;
            mnuEditPaste.ImageScaling = ToolStripItemImageScaling.None;
            mnuEditPaste.Name = "mnuEditPaste";
            mnuEditPaste.Size = new Size(172, 22);
            mnuEditPaste.Text = "Paste";
            tips.SetToolTipImage(mnuEditPaste, null);
            mnuEditPaste.Click += new EventHandler(mnuEditPaste_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(169, 6);
            tips.SetToolTipImage(toolStripSeparator8, null);
            // 
            // mnuEditCopyChartData
            // 
            mnuEditCopyChartData.DropDownItems.AddRange(new ToolStripItem[] { mnuEditCopyChartDataPOD, mnuEditCopyChartDataCLCurve });
            mnuEditCopyChartData.ImageScaling = ToolStripItemImageScaling.None;
            mnuEditCopyChartData.Name = "mnuEditCopyChartData";
            mnuEditCopyChartData.Size = new Size(172, 22);
            mnuEditCopyChartData.Text = "Copy Chart Data";
            tips.SetToolTipImage(mnuEditCopyChartData, null);
            mnuEditCopyChartData.Click += new EventHandler(mnuEditCopyChartData_Click);
            // 
            // mnuEditCopyChartDataPOD
            // 
            mnuEditCopyChartDataPOD.ImageScaling = ToolStripItemImageScaling.None;
            mnuEditCopyChartDataPOD.Name = "mnuEditCopyChartDataPOD";
            mnuEditCopyChartDataPOD.Size = new Size(138, 22);
            mnuEditCopyChartDataPOD.Text = "POD Curve";
            tips.SetToolTipImage(mnuEditCopyChartDataPOD, null);
            mnuEditCopyChartDataPOD.Click += new EventHandler(mnuEditCopyChartDataPOD_Click);
            // 
            // mnuEditCopyChartDataCLCurve
            // 
            mnuEditCopyChartDataCLCurve.ImageScaling = ToolStripItemImageScaling.None;
            mnuEditCopyChartDataCLCurve.Name = "mnuEditCopyChartDataCLCurve";
            mnuEditCopyChartDataCLCurve.Size = new Size(138, 22);
            mnuEditCopyChartDataCLCurve.Text = "CL Curve";
            tips.SetToolTipImage(mnuEditCopyChartDataCLCurve, null);
            mnuEditCopyChartDataCLCurve.Click += new EventHandler(mnuEditCopyChartDataCLCurve_Click);
            // 
            // mnuTools
            // 
            mnuTools.DropDownItems.AddRange(new ToolStripItem[] { mnuToolsRecomendModel, toolStripSeparator1, mnuFilePreferences, mnuDevTools });
            mnuTools.ImageScaling = ToolStripItemImageScaling.None;
            mnuTools.Name = "mnuTools";
            mnuTools.Size = new Size(51, 21);
            mnuTools.Text = "Tools";
            tips.SetToolTipImage(mnuTools, null);
            // 
            // mnuToolsRecomendModel
            // 
            mnuToolsRecomendModel.Image = Properties.Resources.Recomendation;
            mnuToolsRecomendModel.ImageScaling = ToolStripItemImageScaling.None;
            mnuToolsRecomendModel.Name = "mnuToolsRecomendModel";
            mnuToolsRecomendModel.Size = new Size(190, 22);
            mnuToolsRecomendModel.Text = "Recomend Model";
            tips.SetToolTipImage(mnuToolsRecomendModel, null);
            mnuToolsRecomendModel.Click += new EventHandler(cmdRecomendModel_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(187, 6);
            tips.SetToolTipImage(toolStripSeparator1, null);
            // 
            // mnuFilePreferences
            // 
            mnuFilePreferences.ImageScaling = ToolStripItemImageScaling.None;
            mnuFilePreferences.Name = "mnuFilePreferences";
            mnuFilePreferences.Size = new Size(190, 22);
            mnuFilePreferences.Text = "Options...";
            tips.SetToolTipImage(mnuFilePreferences, null);
            mnuFilePreferences.Click += new EventHandler(mnuFilePreferences_Click);
            // 
            // mnuDevTools
            // 
            mnuDevTools.DropDownItems.AddRange(new ToolStripItem[] { cmdToolCopyAUTToActual });
            mnuDevTools.ImageScaling = ToolStripItemImageScaling.None;
            mnuDevTools.Name = "mnuDevTools";
            mnuDevTools.Size = new Size(190, 22);
            mnuDevTools.Text = "Development Tools";
            tips.SetToolTipImage(mnuDevTools, null);
            // 
            // cmdToolCopyAUTToActual
            // 
            cmdToolCopyAUTToActual.ImageScaling = ToolStripItemImageScaling.None;
            cmdToolCopyAUTToActual.Name = "cmdToolCopyAUTToActual";
            cmdToolCopyAUTToActual.Size = new Size(189, 22);
            cmdToolCopyAUTToActual.Text = "Copy AUT to Actual";
            tips.SetToolTipImage(cmdToolCopyAUTToActual, null);
            cmdToolCopyAUTToActual.Click += new EventHandler(cmdToolCopyAUTToActual_Click);
            // 
            // status
            // 
            status.Font = new Font("Calibri", 10f, FontStyle.Bold);
            status.GripMargin = new Padding(0, 0, 2, 0);
            status.Items.AddRange(new ToolStripItem[] { lblStatus, sepSpaCER, sep });
            status.Location = new Point(0, 803);
            status.Name = "status";
            status.OfficeRendererStyle = ICC.UI.Toolstrip.OfficeRendererStyles.Office2007;
            status.Padding = new Padding(3, 3, 3, 2);
            status.ShowButtonAlways = false;
            status.ShowDropButtonAlways = false;
            status.Size = new Size(1165, 27);
            status.TabIndex = 1;
            status.Text = "plasticStatusStrip1";
            tips.SetToolTipImage(status, null);
            // 
            // lblStatus
            // 
            lblStatus.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStatus.ImageScaling = ToolStripItemImageScaling.None;
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(45, 17);
            lblStatus.Text = "Ready";
            tips.SetToolTipImage(lblStatus, null);
            // 
            // sepSpaCER
            // 
            sepSpaCER.ImageScaling = ToolStripItemImageScaling.None;
            sepSpaCER.Name = "sepSpaCER";
            sepSpaCER.Size = new Size(1100, 17);
            sepSpaCER.Spring = true;
            tips.SetToolTipImage(sepSpaCER, null);
            // 
            // sep
            // 
            sep.ImageScaling = ToolStripItemImageScaling.None;
            sep.Name = "sep";
            sep.Size = new Size(14, 17);
            sep.Text = "  ";
            tips.SetToolTipImage(sep, null);
            // 
            // toolbar
            // 
            toolbar.AutoSize = false;
            toolbar.ClickThrough = true;
            toolbar.Font = new Font("Calibri", 10f, FontStyle.Bold);
            toolbar.GripMargin = new Padding(0, 0, 2, 0);
            toolbar.GripStyle = ToolStripGripStyle.Hidden;
            toolbar.Items.AddRange(new ToolStripItem[] { cmdFileNew, cmdFileOpen, cmdFileSave, toolStripLabel1, cmdFilePrint, cmdCopyReport, cmdEditCut, cmdEditCopy, cmdEditPaste, cmdDeleteRow, toolStripLabel2, cmdRecomendModel, toolStripLabel3, toolStripDropDownButton1, cmdShowFilter, cmdDataSelector, cmdView });
            toolbar.Location = new Point(0, 26);
            toolbar.Name = "toolbar";
            toolbar.OfficeRendererStyle = ICC.UI.Toolstrip.OfficeRendererStyles.Office2007;
            toolbar.OverrideBackground = false;
            toolbar.Padding = new Padding(3, 3, 3, 2);
            toolbar.ShowButtonAlways = false;
            toolbar.ShowDropButtonAlways = false;
            toolbar.ShowItemToolTips = false;
            toolbar.Size = new Size(1165, 32);
            toolbar.SuppressHighlighting = false;
            toolbar.TabIndex = 2;
            tips.SetToolTipImage(toolbar, null);
            // 
            // cmdFileNew
            // 
            cmdFileNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdFileNew.Image = (Image)resources.GetObject("cmdFileNew.Image");
            cmdFileNew.ImageScaling = ToolStripItemImageScaling.None;
            cmdFileNew.ImageTransparentColor = Color.Magenta;
            cmdFileNew.Name = "cmdFileNew";
            cmdFileNew.Size = new Size(23, 24);
            cmdFileNew.Text = "New Data Set";
            tips.SetToolTipImage(cmdFileNew, null);
            cmdFileNew.Click += new EventHandler(mnuFileNew_Click);
            // 
            // cmdFileOpen
            // 
            cmdFileOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdFileOpen.Image = (Image)resources.GetObject("cmdFileOpen.Image");
            cmdFileOpen.ImageScaling = ToolStripItemImageScaling.None;
            cmdFileOpen.ImageTransparentColor = Color.Magenta;
            cmdFileOpen.Name = "cmdFileOpen";
            cmdFileOpen.Size = new Size(23, 24);
            cmdFileOpen.Text = "Open Data File";
            tips.SetToolTipImage(cmdFileOpen, null);
            cmdFileOpen.Click += new EventHandler(mnuFileOpen_Click);
            // 
            // cmdFileSave
            // 
            cmdFileSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdFileSave.Image = (Image)resources.GetObject("cmdFileSave.Image");
            cmdFileSave.ImageScaling = ToolStripItemImageScaling.None;
            cmdFileSave.ImageTransparentColor = Color.Magenta;
            cmdFileSave.Name = "cmdFileSave";
            cmdFileSave.Size = new Size(23, 24);
            cmdFileSave.Text = "Save Data File";
            tips.SetToolTipImage(cmdFileSave, null);
            cmdFileSave.Click += new EventHandler(mnuFileSave_Click);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(17, 24);
            toolStripLabel1.Text = "   ";
            tips.SetToolTipImage(toolStripLabel1, null);
            // 
            // cmdFilePrint
            // 
            cmdFilePrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdFilePrint.Image = (Image)resources.GetObject("cmdFilePrint.Image");
            cmdFilePrint.ImageScaling = ToolStripItemImageScaling.None;
            cmdFilePrint.ImageTransparentColor = Color.Magenta;
            cmdFilePrint.Name = "cmdFilePrint";
            cmdFilePrint.Size = new Size(23, 24);
            cmdFilePrint.Text = "toolStripButton1";
            tips.SetToolTipImage(cmdFilePrint, null);
            cmdFilePrint.Click += new EventHandler(mnuFilePrint_Click);
            // 
            // cmdCopyReport
            // 
            cmdCopyReport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdCopyReport.ImageScaling = ToolStripItemImageScaling.None;
            cmdCopyReport.ImageTransparentColor = Color.Magenta;
            cmdCopyReport.Name = "cmdCopyReport";
            cmdCopyReport.Size = new Size(23, 24);
            cmdCopyReport.Text = "toolStripButton1";
            tips.SetToolTipImage(cmdCopyReport, null);
            cmdCopyReport.Click += new EventHandler(cmdCopyReport_Click);
            // 
            // cmdEditCut
            // 
            cmdEditCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdEditCut.Image = Properties.Resources.EditCut;
            cmdEditCut.ImageScaling = ToolStripItemImageScaling.None;
            cmdEditCut.ImageTransparentColor = Color.Magenta;
            cmdEditCut.Name = "cmdEditCut";
            cmdEditCut.Size = new Size(23, 24);
            cmdEditCut.Text = "toolStripButton1";
            tips.SetToolTipImage(cmdEditCut, null);
            cmdEditCut.Click += new EventHandler(mnuEditCut_Click);
            // 
            // cmdEditCopy
            // 
            cmdEditCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdEditCopy.Image = Properties.Resources.EditCopy;
            cmdEditCopy.ImageScaling = ToolStripItemImageScaling.None;
            cmdEditCopy.ImageTransparentColor = Color.Magenta;
            cmdEditCopy.Name = "cmdEditCopy";
            cmdEditCopy.Size = new Size(23, 24);
            cmdEditCopy.Text = "toolStripButton2";
            tips.SetToolTipImage(cmdEditCopy, null);
            cmdEditCopy.Click += new EventHandler(mnuEditCopy_Click);
            // 
            // cmdEditPaste
            // 
            cmdEditPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdEditPaste.Image = Properties.Resources.EditPaste;
            cmdEditPaste.ImageScaling = ToolStripItemImageScaling.None;
            cmdEditPaste.ImageTransparentColor = Color.Magenta;
            cmdEditPaste.Name = "cmdEditPaste";
            cmdEditPaste.Size = new Size(23, 24);
            cmdEditPaste.Text = "toolStripButton3";
            tips.SetToolTipImage(cmdEditPaste, null);
            cmdEditPaste.Click += new EventHandler(mnuEditPaste_Click);
            // 
            // cmdDeleteRow
            // 
            cmdDeleteRow.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdDeleteRow.Enabled = false;
            cmdDeleteRow.Image = Properties.Resources.EditDelete;
            cmdDeleteRow.ImageScaling = ToolStripItemImageScaling.None;
            cmdDeleteRow.ImageTransparentColor = Color.Magenta;
            cmdDeleteRow.Name = "cmdDeleteRow";
            cmdDeleteRow.Size = new Size(23, 24);
            cmdDeleteRow.Text = "toolStripButton1";
            tips.SetToolTip(cmdDeleteRow, "Delete Current Row");
            tips.SetToolTipImage(cmdDeleteRow, null);
            cmdDeleteRow.Click += new EventHandler(cmdDeleteRow_Click);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.ImageScaling = ToolStripItemImageScaling.None;
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new Size(23, 24);
            toolStripLabel2.Text = "     ";
            tips.SetToolTipImage(toolStripLabel2, null);
            // 
            // cmdRecomendModel
            // 
            cmdRecomendModel.Image = Properties.Resources.Recomendation;
            cmdRecomendModel.ImageScaling = ToolStripItemImageScaling.None;
            cmdRecomendModel.ImageTransparentColor = Color.Magenta;
            cmdRecomendModel.Name = "cmdRecomendModel";
            cmdRecomendModel.Size = new Size(143, 24);
            cmdRecomendModel.Text = "Recommend Model";
            tips.SetToolTipImage(cmdRecomendModel, null);
            cmdRecomendModel.Click += new EventHandler(cmdRecomendModel_Click);
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.ImageScaling = ToolStripItemImageScaling.None;
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new Size(23, 24);
            toolStripLabel3.Text = "     ";
            tips.SetToolTipImage(toolStripLabel3, null);
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.Alignment = ToolStripItemAlignment.Right;
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { enteringDataToolStripMenuItem, importingDataToolStripMenuItem });
            toolStripDropDownButton1.Image = Properties.Resources.Recomendation;
            toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(91, 24);
            toolStripDropDownButton1.Text = "Assistant";
            tips.SetToolTip(toolStripDropDownButton1, "Assistant\nAssistants guide you through performing common tasks.");
            tips.SetToolTipImage(toolStripDropDownButton1, Properties.Resources.Recomendation);
            toolStripDropDownButton1.Visible = false;
            // 
            // enteringDataToolStripMenuItem
            // 
            enteringDataToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            enteringDataToolStripMenuItem.Name = "enteringDataToolStripMenuItem";
            enteringDataToolStripMenuItem.Size = new Size(166, 22);
            enteringDataToolStripMenuItem.Tag = "Entering_Data.htm";
            enteringDataToolStripMenuItem.Text = "Entering Data";
            tips.SetToolTipImage(enteringDataToolStripMenuItem, null);
            enteringDataToolStripMenuItem.Click += new EventHandler(mnuOpenAssistantPage);
            // 
            // importingDataToolStripMenuItem
            // 
            importingDataToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            importingDataToolStripMenuItem.Name = "importingDataToolStripMenuItem";
            importingDataToolStripMenuItem.Size = new Size(166, 22);
            importingDataToolStripMenuItem.Tag = "Importing_Data.htm";
            importingDataToolStripMenuItem.Text = "Importing Data";
            tips.SetToolTipImage(importingDataToolStripMenuItem, null);
            importingDataToolStripMenuItem.Click += new EventHandler(mnuOpenAssistantPage);
            // 
            // cmdShowFilter
            // 
            cmdShowFilter.Alignment = ToolStripItemAlignment.Right;
            cmdShowFilter.CheckOnClick = true;
            cmdShowFilter.Image = Properties.Resources.Filter_2;
            cmdShowFilter.ImageScaling = ToolStripItemImageScaling.None;
            cmdShowFilter.ImageTransparentColor = Color.Magenta;
            cmdShowFilter.Name = "cmdShowFilter";
            cmdShowFilter.Size = new Size(93, 24);
            cmdShowFilter.Text = "Show Filter";
            tips.SetToolTipImage(cmdShowFilter, null);
            cmdShowFilter.CheckStateChanged += new EventHandler(cmdShowFilter_CheckStateChanged);
            // 
            // cmdDataSelector
            // 
            cmdDataSelector.DropDownItems.AddRange(new ToolStripItem[] { cmdDataIInspection, cmdDataNoise });
            cmdDataSelector.Image = Properties.Resources.View;
            cmdDataSelector.ImageScaling = ToolStripItemImageScaling.None;
            cmdDataSelector.ImageTransparentColor = Color.Magenta;
            cmdDataSelector.Name = "cmdDataSelector";
            cmdDataSelector.Size = new Size(131, 24);
            cmdDataSelector.Text = "Inspection Data";
            tips.SetToolTipImage(cmdDataSelector, null);
            // 
            // cmdDataIInspection
            // 
            cmdDataIInspection.ImageScaling = ToolStripItemImageScaling.None;
            cmdDataIInspection.Name = "cmdDataIInspection";
            cmdDataIInspection.Size = new Size(180, 22);
            cmdDataIInspection.Text = "Inspection Data";
            tips.SetToolTipImage(cmdDataIInspection, null);
            cmdDataIInspection.Click += new EventHandler(cmdDataIInspection_Click);
            // 
            // cmdDataNoise
            // 
            cmdDataNoise.ImageScaling = ToolStripItemImageScaling.None;
            cmdDataNoise.Name = "cmdDataNoise";
            cmdDataNoise.Size = new Size(180, 22);
            cmdDataNoise.Text = "Noise Data";
            tips.SetToolTipImage(cmdDataNoise, null);
            cmdDataNoise.Click += new EventHandler(cmdDataNoise_Click);
            // 
            // cmdView
            // 
            cmdView.DropDownItems.AddRange(new ToolStripItem[] { hitMissToolStripMenuItem });
            cmdView.Image = (Image)resources.GetObject("cmdView.Image");
            cmdView.ImageScaling = ToolStripItemImageScaling.None;
            cmdView.ImageTransparentColor = Color.Magenta;
            cmdView.Name = "cmdView";
            cmdView.Size = new Size(65, 24);
            cmdView.Text = "View";
            tips.SetToolTipImage(cmdView, null);
            // 
            // hitMissToolStripMenuItem
            // 
            hitMissToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            hitMissToolStripMenuItem.Name = "hitMissToolStripMenuItem";
            hitMissToolStripMenuItem.Size = new Size(126, 22);
            hitMissToolStripMenuItem.Text = "Hit/Miss";
            tips.SetToolTipImage(hitMissToolStripMenuItem, null);
            // 
            // panelData
            // 
            panelData.BackColor = Color.DarkGray;
            panelData.Dock = DockStyle.Fill;
            panelData.FixedPanel = FixedPanel.Panel1;
            panelData.Location = new Point(0, 0);
            panelData.Name = "panelData";
            panelData.Panel1.BackColor = Color.WhiteSmoke;
            panelData.Panel1.Controls.Add(groupProcessorParameters);
            panelData.Panel1.Controls.Add(panelGeneralParameters);
            tips.SetToolTipImage(panelData.Panel1, null);
            panelData.Panel1MinSize = 265;
            panelData.Panel2.BackColor = Color.Gainsboro;
            panelData.Panel2.Controls.Add(splitDataCharts);
            tips.SetToolTipImage(panelData.Panel2, null);
            panelData.Size = new Size(877, 745);
            panelData.SplitterDistance = 265;
            panelData.SplitterWidth = 5;
            panelData.TabIndex = 5;
            tips.SetToolTipImage(panelData, null);
            // 
            // groupProcessorParameters
            // 
            groupProcessorParameters.BackColor = Color.Transparent;
            groupProcessorParameters.BarHeight = 29;
            groupProcessorParameters.Caption = "Select Study";
            groupProcessorParameters.ClientColor = SystemColors.Control;
            groupProcessorParameters.Collapsed = false;
            groupProcessorParameters.Controls.Add(plasticToolStrip1);
            groupProcessorParameters.Dock = DockStyle.Fill;
            groupProcessorParameters.DrawOptions = ICC.UI.Containers.CaptionGroupBox.DrawFlags.Caption | ICC.UI.Containers.CaptionGroupBox.DrawFlags.Border | ICC.UI.Containers.CaptionGroupBox.DrawFlags.Background;
            groupProcessorParameters.Glyph = null;
            groupProcessorParameters.Location = new Point(0, 370);
            groupProcessorParameters.Margin = new Padding(3, 13, 3, 3);
            groupProcessorParameters.Name = "groupProcessorParameters";
            groupProcessorParameters.Size = new Size(265, 375);
            groupProcessorParameters.Style = ICC.UI.Containers.GroupBoxStyles.Office;
            groupProcessorParameters.TabIndex = 5;
            tips.SetToolTipImage(groupProcessorParameters, null);
            // 
            // plasticToolStrip1
            // 
            plasticToolStrip1.AutoSize = false;
            plasticToolStrip1.ClickThrough = true;
            plasticToolStrip1.Font = new Font("Calibri", 10f);
            plasticToolStrip1.GripMargin = new Padding(0, 0, 2, 0);
            plasticToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            plasticToolStrip1.Items.AddRange(new ToolStripItem[] { toolStripLabel4, cmdProcessorSelector, cmdRefreshProcessor });
            plasticToolStrip1.Location = new Point(0, 0);
            plasticToolStrip1.Name = "plasticToolStrip1";
            plasticToolStrip1.OfficeRendererStyle = ICC.UI.Toolstrip.OfficeRendererStyles.Office2007;
            plasticToolStrip1.OverrideBackground = false;
            plasticToolStrip1.Padding = new Padding(3, 3, 3, 2);
            plasticToolStrip1.ShowButtonAlways = false;
            plasticToolStrip1.ShowDropButtonAlways = true;
            plasticToolStrip1.ShowItemToolTips = false;
            plasticToolStrip1.Size = new Size(265, 30);
            plasticToolStrip1.SuppressHighlighting = false;
            plasticToolStrip1.TabIndex = 0;
            plasticToolStrip1.Text = "plasticToolStrip1";
            tips.SetToolTipImage(plasticToolStrip1, null);
            // 
            // toolStripLabel4
            // 
            toolStripLabel4.Font = new Font("Calibri", 10f, FontStyle.Bold);
            toolStripLabel4.ImageScaling = ToolStripItemImageScaling.None;
            toolStripLabel4.Name = "toolStripLabel4";
            toolStripLabel4.Overflow = ToolStripItemOverflow.Never;
            toolStripLabel4.Size = new Size(0, 22);
            tips.SetToolTipImage(toolStripLabel4, null);
            // 
            // cmdProcessorSelector
            // 
            cmdProcessorSelector.Image = (Image)resources.GetObject("cmdProcessorSelector.Image");
            cmdProcessorSelector.ImageScaling = ToolStripItemImageScaling.None;
            cmdProcessorSelector.ImageTransparentColor = Color.Magenta;
            cmdProcessorSelector.Name = "cmdProcessorSelector";
            cmdProcessorSelector.Overflow = ToolStripItemOverflow.Never;
            cmdProcessorSelector.Size = new Size(68, 22);
            cmdProcessorSelector.Text = "Chart";
            tips.SetToolTipImage(cmdProcessorSelector, null);
            cmdProcessorSelector.Click += new EventHandler(cmdProcessorSelector_Click);
            // 
            // cmdRefreshProcessor
            // 
            cmdRefreshProcessor.Alignment = ToolStripItemAlignment.Right;
            cmdRefreshProcessor.Image = Properties.Resources.Refresh2;
            cmdRefreshProcessor.ImageScaling = ToolStripItemImageScaling.None;
            cmdRefreshProcessor.ImageTransparentColor = Color.Magenta;
            cmdRefreshProcessor.Name = "cmdRefreshProcessor";
            cmdRefreshProcessor.Size = new Size(71, 22);
            cmdRefreshProcessor.Text = "Refresh";
            tips.SetToolTipImage(cmdRefreshProcessor, null);
            cmdRefreshProcessor.Visible = false;
            cmdRefreshProcessor.Click += new EventHandler(cmdRefreshProcessor_Click);
            // 
            // panelGeneralParameters
            // 
            panelGeneralParameters.BarHeight = 29;
            panelGeneralParameters.Caption = "General Parameters";
            panelGeneralParameters.ClientColor = SystemColors.Control;
            panelGeneralParameters.Collapsed = false;
            panelGeneralParameters.Controls.Add(label4);
            panelGeneralParameters.Controls.Add(cmbConfidenceMethod);
            panelGeneralParameters.Controls.Add(chkModelAssisted);
            panelGeneralParameters.Controls.Add(cmdHitMiss);
            panelGeneralParameters.Controls.Add(chkOutputData);
            panelGeneralParameters.Controls.Add(chkChartDescriptions);
            panelGeneralParameters.Controls.Add(cmdActualLength);
            panelGeneralParameters.Controls.Add(cmdActualDepth);
            panelGeneralParameters.Controls.Add(cmdActualHeight);
            panelGeneralParameters.Controls.Add(label2);
            panelGeneralParameters.Controls.Add(cmdMethodET);
            panelGeneralParameters.Controls.Add(cmdMethodUT);
            panelGeneralParameters.Controls.Add(label1);
            panelGeneralParameters.Controls.Add(valGama);
            panelGeneralParameters.Controls.Add(valSaturation);
            panelGeneralParameters.Controls.Add(valThreshold);
            panelGeneralParameters.Controls.Add(pnlModelAssisted);
            panelGeneralParameters.Dock = DockStyle.Top;
            panelGeneralParameters.DrawOptions = ICC.UI.Containers.CaptionGroupBox.DrawFlags.Background;
            panelGeneralParameters.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelGeneralParameters.Glyph = null;
            panelGeneralParameters.Location = new Point(0, 0);
            panelGeneralParameters.Name = "panelGeneralParameters";
            panelGeneralParameters.Size = new Size(265, 370);
            panelGeneralParameters.Style = ICC.UI.Containers.GroupBoxStyles.Graphite;
            panelGeneralParameters.TabIndex = 0;
            tips.SetToolTipImage(panelGeneralParameters, null);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(2, 158);
            label4.Name = "label4";
            label4.Size = new Size(114, 14);
            label4.TabIndex = 22;
            label4.Text = "Confidence Method";
            tips.SetToolTipImage(label4, null);
            // 
            // cmbConfidenceMethod
            // 
            cmbConfidenceMethod.FormattingEnabled = true;
            cmbConfidenceMethod.Location = new Point(124, 155);
            cmbConfidenceMethod.Name = "cmbConfidenceMethod";
            cmbConfidenceMethod.Size = new Size(137, 22);
            cmbConfidenceMethod.TabIndex = 22;
            tips.SetToolTipImage(cmbConfidenceMethod, null);
            cmbConfidenceMethod.SelectedIndexChanged += new EventHandler(cmbConfidenceMethod_SelectedIndexChanged);
            // 
            // chkModelAssisted
            // 
            chkModelAssisted.AutoSize = true;
            chkModelAssisted.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkModelAssisted.Location = new Point(6, 226);
            chkModelAssisted.Name = "chkModelAssisted";
            chkModelAssisted.Size = new Size(106, 18);
            chkModelAssisted.TabIndex = 14;
            chkModelAssisted.Text = "Model Assisted";
            tips.SetToolTipImage(chkModelAssisted, null);
            chkModelAssisted.UseVisualStyleBackColor = true;
            chkModelAssisted.CheckedChanged += new EventHandler(chkModelAssisted_CheckedChanged);
            // 
            // cmdHitMiss
            // 
            cmdHitMiss.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Normal;
            cmdHitMiss.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.Right;
            cmdHitMiss.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Button;
            cmdHitMiss.Checked = false;
            cmdHitMiss.CustomDraw = null;
            cmdHitMiss.DialogResult = DialogResult.None;
            cmdHitMiss.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.None;
            cmdHitMiss.DropDownControl = null;
            cmdHitMiss.DropDownMenu = null;
            cmdHitMiss.Font = new Font("Tahoma", 8.25f);
            cmdHitMiss.Image = null;
            cmdHitMiss.Location = new Point(197, 36);
            cmdHitMiss.Margin = new Padding(2);
            cmdHitMiss.MaximumSize = new Size(200, 22);
            cmdHitMiss.MinimumSize = new Size(24, 22);
            cmdHitMiss.Name = "cmdHitMiss";
            cmdHitMiss.ShowArrow = false;
            cmdHitMiss.ShowDisabledBackground = true;
            cmdHitMiss.Size = new Size(60, 22);
            cmdHitMiss.TabIndex = 12;
            cmdHitMiss.Text = "Hit/Miss";
            cmdHitMiss.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Center;
            tips.SetToolTipImage(cmdHitMiss, null);
            cmdHitMiss.Click += new EventHandler(cmdHitMiss_Click);
            // 
            // chkOutputData
            // 
            chkOutputData.AutoSize = true;
            chkOutputData.Checked = true;
            chkOutputData.CheckState = CheckState.Checked;
            chkOutputData.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkOutputData.Location = new Point(6, 202);
            chkOutputData.Name = "chkOutputData";
            chkOutputData.Size = new Size(95, 18);
            chkOutputData.TabIndex = 13;
            chkOutputData.Text = "Output Data";
            tips.SetToolTipImage(chkOutputData, null);
            chkOutputData.UseVisualStyleBackColor = true;
            chkOutputData.CheckedChanged += new EventHandler(RefreshChart);
            chkOutputData.CheckStateChanged += new EventHandler(chkOutputData_CheckStateChanged);
            // 
            // chkChartDescriptions
            // 
            chkChartDescriptions.AutoSize = true;
            chkChartDescriptions.Checked = true;
            chkChartDescriptions.CheckState = CheckState.Checked;
            chkChartDescriptions.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkChartDescriptions.Location = new Point(6, 183);
            chkChartDescriptions.Name = "chkChartDescriptions";
            chkChartDescriptions.Size = new Size(164, 18);
            chkChartDescriptions.TabIndex = 13;
            chkChartDescriptions.Text = "Show Charts Descriptions";
            tips.SetToolTipImage(chkChartDescriptions, null);
            chkChartDescriptions.UseVisualStyleBackColor = true;
            chkChartDescriptions.CheckedChanged += new EventHandler(RefreshChart);
            // 
            // cmdActualLength
            // 
            cmdActualLength.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Normal;
            cmdActualLength.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.Left;
            cmdActualLength.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Button;
            cmdActualLength.Checked = true;
            cmdActualLength.CustomDraw = null;
            cmdActualLength.DialogResult = DialogResult.None;
            cmdActualLength.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.None;
            cmdActualLength.DropDownControl = null;
            cmdActualLength.DropDownMenu = null;
            cmdActualLength.Font = new Font("Tahoma", 8.25f);
            cmdActualLength.Image = Properties.Resources.DimWidth;
            cmdActualLength.Location = new Point(72, 62);
            cmdActualLength.Margin = new Padding(2);
            cmdActualLength.MaximumSize = new Size(200, 22);
            cmdActualLength.MinimumSize = new Size(24, 22);
            cmdActualLength.Name = "cmdActualLength";
            cmdActualLength.ShowArrow = false;
            cmdActualLength.ShowDisabledBackground = true;
            cmdActualLength.Size = new Size(66, 22);
            cmdActualLength.TabIndex = 11;
            cmdActualLength.Text = "Length";
            cmdActualLength.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Center;
            tips.SetToolTipImage(cmdActualLength, null);
            cmdActualLength.Click += new EventHandler(cmdActualLength_Click);
            // 
            // cmdActualDepth
            // 
            cmdActualDepth.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Normal;
            cmdActualDepth.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.Right;
            cmdActualDepth.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Button;
            cmdActualDepth.Checked = false;
            cmdActualDepth.CustomDraw = null;
            cmdActualDepth.DialogResult = DialogResult.None;
            cmdActualDepth.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.None;
            cmdActualDepth.DropDownControl = null;
            cmdActualDepth.DropDownMenu = null;
            cmdActualDepth.Font = new Font("Tahoma", 8.25f);
            cmdActualDepth.Image = Properties.Resources.DimDepth;
            cmdActualDepth.Location = new Point(197, 62);
            cmdActualDepth.Margin = new Padding(2);
            cmdActualDepth.MaximumSize = new Size(200, 22);
            cmdActualDepth.MinimumSize = new Size(24, 22);
            cmdActualDepth.Name = "cmdActualDepth";
            cmdActualDepth.ShowArrow = false;
            cmdActualDepth.ShowDisabledBackground = true;
            cmdActualDepth.Size = new Size(60, 22);
            cmdActualDepth.TabIndex = 12;
            cmdActualDepth.Text = "Depth";
            cmdActualDepth.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Center;
            tips.SetToolTipImage(cmdActualDepth, null);
            cmdActualDepth.Click += new EventHandler(cmdActualDepth_Click);
            // 
            // cmdActualHeight
            // 
            cmdActualHeight.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Normal;
            cmdActualHeight.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.Middle;
            cmdActualHeight.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Button;
            cmdActualHeight.Checked = false;
            cmdActualHeight.CustomDraw = null;
            cmdActualHeight.DialogResult = DialogResult.None;
            cmdActualHeight.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.None;
            cmdActualHeight.DropDownControl = null;
            cmdActualHeight.DropDownMenu = null;
            cmdActualHeight.Font = new Font("Tahoma", 8.25f);
            cmdActualHeight.Image = Properties.Resources.DimHeight;
            cmdActualHeight.Location = new Point(138, 62);
            cmdActualHeight.Margin = new Padding(2);
            cmdActualHeight.MaximumSize = new Size(200, 22);
            cmdActualHeight.MinimumSize = new Size(24, 22);
            cmdActualHeight.Name = "cmdActualHeight";
            cmdActualHeight.ShowArrow = false;
            cmdActualHeight.ShowDisabledBackground = true;
            cmdActualHeight.Size = new Size(63, 22);
            cmdActualHeight.TabIndex = 12;
            cmdActualHeight.Text = "Height";
            cmdActualHeight.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Center;
            tips.SetToolTipImage(cmdActualHeight, null);
            cmdActualHeight.Click += new EventHandler(cmdActualHeight_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(3, 65);
            label2.Name = "label2";
            label2.Size = new Size(49, 14);
            label2.TabIndex = 10;
            label2.Text = "Variable";
            tips.SetToolTipImage(label2, null);
            // 
            // cmdMethodET
            // 
            cmdMethodET.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Normal;
            cmdMethodET.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.Middle;
            cmdMethodET.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Button;
            cmdMethodET.Checked = false;
            cmdMethodET.CustomDraw = null;
            cmdMethodET.DialogResult = DialogResult.None;
            cmdMethodET.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.None;
            cmdMethodET.DropDownControl = null;
            cmdMethodET.DropDownMenu = null;
            cmdMethodET.Font = new Font("Tahoma", 8.25f);
            cmdMethodET.Image = null;
            cmdMethodET.Location = new Point(138, 36);
            cmdMethodET.Margin = new Padding(2);
            cmdMethodET.MaximumSize = new Size(200, 22);
            cmdMethodET.MinimumSize = new Size(24, 22);
            cmdMethodET.Name = "cmdMethodET";
            cmdMethodET.ShowArrow = false;
            cmdMethodET.ShowDisabledBackground = true;
            cmdMethodET.Size = new Size(60, 22);
            cmdMethodET.TabIndex = 9;
            cmdMethodET.Text = "Amplitude";
            cmdMethodET.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Left;
            tips.SetToolTipImage(cmdMethodET, null);
            cmdMethodET.Click += new EventHandler(cmdMethodET_Click);
            // 
            // cmdMethodUT
            // 
            cmdMethodUT.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Normal;
            cmdMethodUT.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.Left;
            cmdMethodUT.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Button;
            cmdMethodUT.Checked = true;
            cmdMethodUT.CustomDraw = null;
            cmdMethodUT.DialogResult = DialogResult.None;
            cmdMethodUT.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.None;
            cmdMethodUT.DropDownControl = null;
            cmdMethodUT.DropDownMenu = null;
            cmdMethodUT.Font = new Font("Tahoma", 8.25f);
            cmdMethodUT.Image = null;
            cmdMethodUT.Location = new Point(72, 36);
            cmdMethodUT.Margin = new Padding(2);
            cmdMethodUT.MaximumSize = new Size(200, 22);
            cmdMethodUT.MinimumSize = new Size(24, 22);
            cmdMethodUT.Name = "cmdMethodUT";
            cmdMethodUT.ShowArrow = false;
            cmdMethodUT.ShowDisabledBackground = true;
            cmdMethodUT.Size = new Size(66, 22);
            cmdMethodUT.TabIndex = 8;
            cmdMethodUT.Text = "Percentage";
            cmdMethodUT.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Left;
            tips.SetToolTipImage(cmdMethodUT, null);
            cmdMethodUT.Click += new EventHandler(cmdMethodUT_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(3, 39);
            label1.Name = "label1";
            label1.Size = new Size(29, 14);
            label1.TabIndex = 7;
            label1.Text = "Unit";
            tips.SetToolTipImage(label1, null);
            // 
            // valGama
            // 
            valGama.AllowMouseScrollWheel = true;
            valGama.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valGama.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            valGama.CaptionWidth = 70;
            valGama.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            valGama.FillVisible = true;
            valGama.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valGama.Format = "0";
            valGama.HardMax = 1e+07f;
            valGama.HardMin = -1e+07f;
            valGama.HideDisabledText = false;
            valGama.Image = null;
            valGama.Increment = 1f;
            valGama.Key = null;
            valGama.Location = new Point(0, 133);
            valGama.Max = 100f;
            valGama.MaximumSize = new Size(115617, 16);
            valGama.Min = 0f;
            valGama.MinimumSize = new Size(93, 16);
            valGama.Name = "valGama";
            valGama.OverrideMax = true;
            valGama.ScaleValue = 80f;
            valGama.ShowDisabledValue = true;
            valGama.Size = new Size(264, 16);
            valGama.TabIndex = 0;
            valGama.Text = "Confidence";
            valGama.TicSpace = 0f;
            tips.SetToolTipImage(valGama, null);
            valGama.UnitLabel = "";
            valGama.UnitMode = ICC.UI.UnitModes.None;
            valGama.UnitSystem = ICC.Services.UnitsSystems.Metric;
            valGama.UnitWidth = 20;
            valGama.Value = 80f;
            valGama.ValueCM = 8f;
            valGama.ValueDM = 0.8f;
            valGama.ValueFT = 0.2624672f;
            valGama.ValueIN = 3.149608f;
            valGama.ValueM = 0.08f;
            valGama.ValueMM = 80f;
            valGama.Changed += new EventHandler(valGama_Changed);
            // 
            // valSaturation
            // 
            valSaturation.AllowMouseScrollWheel = true;
            valSaturation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valSaturation.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            valSaturation.CaptionWidth = 70;
            valSaturation.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            valSaturation.FillVisible = true;
            valSaturation.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valSaturation.Format = "0.00";
            valSaturation.HardMax = 1e+07f;
            valSaturation.HardMin = -1e+07f;
            valSaturation.HideDisabledText = false;
            valSaturation.Image = null;
            valSaturation.Increment = 1f;
            valSaturation.Key = null;
            valSaturation.Location = new Point(0, 111);
            valSaturation.Max = 100f;
            valSaturation.MaximumSize = new Size(115617, 16);
            valSaturation.Min = 0f;
            valSaturation.MinimumSize = new Size(93, 16);
            valSaturation.Name = "valSaturation";
            valSaturation.OverrideMax = true;
            valSaturation.ScaleValue = 0f;
            valSaturation.ShowDisabledValue = true;
            valSaturation.Size = new Size(264, 16);
            valSaturation.TabIndex = 0;
            valSaturation.Text = "Saturation";
            valSaturation.TicSpace = 0f;
            tips.SetToolTipImage(valSaturation, null);
            valSaturation.UnitLabel = "%";
            valSaturation.UnitMode = ICC.UI.UnitModes.Percent;
            valSaturation.UnitSystem = ICC.Services.UnitsSystems.Metric;
            valSaturation.UnitWidth = 20;
            valSaturation.Value = 0f;
            valSaturation.ValueCM = 0f;
            valSaturation.ValueDM = 0f;
            valSaturation.ValueFT = 0f;
            valSaturation.ValueIN = 0f;
            valSaturation.ValueM = 0f;
            valSaturation.ValueMM = 0f;
            valSaturation.Changed += new EventHandler(valSaturation_Changed);
            // 
            // valThreshold
            // 
            valThreshold.AllowMouseScrollWheel = true;
            valThreshold.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valThreshold.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            valThreshold.CaptionWidth = 70;
            valThreshold.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            valThreshold.FillVisible = true;
            valThreshold.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valThreshold.Format = "0";
            valThreshold.HardMax = 1e+07f;
            valThreshold.HardMin = -1e+07f;
            valThreshold.HideDisabledText = false;
            valThreshold.Image = null;
            valThreshold.Increment = 1f;
            valThreshold.Key = null;
            valThreshold.Location = new Point(0, 89);
            valThreshold.Max = 100f;
            valThreshold.MaximumSize = new Size(115617, 16);
            valThreshold.Min = 0f;
            valThreshold.MinimumSize = new Size(93, 16);
            valThreshold.Name = "valThreshold";
            valThreshold.OverrideMax = true;
            valThreshold.ScaleValue = 0f;
            valThreshold.ShowDisabledValue = true;
            valThreshold.Size = new Size(264, 16);
            valThreshold.TabIndex = 0;
            valThreshold.Text = "Threshold";
            valThreshold.TicSpace = 0f;
            tips.SetToolTipImage(valThreshold, null);
            valThreshold.UnitLabel = "";
            valThreshold.UnitMode = ICC.UI.UnitModes.None;
            valThreshold.UnitSystem = ICC.Services.UnitsSystems.Metric;
            valThreshold.UnitWidth = 20;
            valThreshold.Value = 0f;
            valThreshold.ValueCM = 0f;
            valThreshold.ValueDM = 0f;
            valThreshold.ValueFT = 0f;
            valThreshold.ValueIN = 0f;
            valThreshold.ValueM = 0f;
            valThreshold.ValueMM = 0f;
            valThreshold.Changed += new EventHandler(valThreshold_Changed);
            // 
            // pnlModelAssisted
            // 
            pnlModelAssisted.Controls.Add(valNumMAPointsToGenerate);
            pnlModelAssisted.Controls.Add(label3);
            pnlModelAssisted.Controls.Add(valNumMAIterations);
            pnlModelAssisted.Controls.Add(cmbMAPODDistribution);
            pnlModelAssisted.Controls.Add(valNumMAValsPerPoint);
            pnlModelAssisted.Controls.Add(valNumMAIterationsHardMax);
            pnlModelAssisted.Controls.Add(chkModelAssistedOnlyConvergedIterations);
            pnlModelAssisted.Location = new Point(0, 218);
            pnlModelAssisted.Name = "pnlModelAssisted";
            pnlModelAssisted.Size = new Size(265, 143);
            pnlModelAssisted.TabIndex = 22;
            tips.SetToolTipImage(pnlModelAssisted, null);
            // 
            // valNumMAPointsToGenerate
            // 
            valNumMAPointsToGenerate.AllowMouseScrollWheel = true;
            valNumMAPointsToGenerate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valNumMAPointsToGenerate.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            valNumMAPointsToGenerate.CaptionWidth = 70;
            valNumMAPointsToGenerate.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            valNumMAPointsToGenerate.FillVisible = true;
            valNumMAPointsToGenerate.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valNumMAPointsToGenerate.Format = "0";
            valNumMAPointsToGenerate.HardMax = 1e+07f;
            valNumMAPointsToGenerate.HardMin = -1e+07f;
            valNumMAPointsToGenerate.HideDisabledText = false;
            valNumMAPointsToGenerate.Image = null;
            valNumMAPointsToGenerate.Increment = 1f;
            valNumMAPointsToGenerate.Key = null;
            valNumMAPointsToGenerate.Location = new Point(3, 67);
            valNumMAPointsToGenerate.Max = 200f;
            valNumMAPointsToGenerate.MaximumSize = new Size(115617, 16);
            valNumMAPointsToGenerate.Min = 1f;
            valNumMAPointsToGenerate.MinimumSize = new Size(93, 16);
            valNumMAPointsToGenerate.Name = "valNumMAPointsToGenerate";
            valNumMAPointsToGenerate.OverrideMax = true;
            valNumMAPointsToGenerate.ScaleValue = 40f;
            valNumMAPointsToGenerate.ShowDisabledValue = true;
            valNumMAPointsToGenerate.Size = new Size(279, 16);
            valNumMAPointsToGenerate.TabIndex = 16;
            valNumMAPointsToGenerate.Text = "Num Points";
            valNumMAPointsToGenerate.TicSpace = 0f;
            tips.SetToolTipImage(valNumMAPointsToGenerate, null);
            valNumMAPointsToGenerate.UnitLabel = "";
            valNumMAPointsToGenerate.UnitMode = ICC.UI.UnitModes.None;
            valNumMAPointsToGenerate.UnitSystem = ICC.Services.UnitsSystems.Metric;
            valNumMAPointsToGenerate.UnitWidth = 20;
            valNumMAPointsToGenerate.Value = 40f;
            valNumMAPointsToGenerate.ValueCM = 4f;
            valNumMAPointsToGenerate.ValueDM = 0.4f;
            valNumMAPointsToGenerate.ValueFT = 0.1312336f;
            valNumMAPointsToGenerate.ValueIN = 1.574804f;
            valNumMAPointsToGenerate.ValueM = 0.04f;
            valNumMAPointsToGenerate.ValueMM = 40f;
            valNumMAPointsToGenerate.Changed += new EventHandler(valNumMAPointsToGenerate_Changed);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(3, 111);
            label3.Name = "label3";
            label3.Size = new Size(68, 14);
            label3.TabIndex = 21;
            label3.Text = "Distribution";
            tips.SetToolTipImage(label3, null);
            // 
            // valNumMAIterations
            // 
            valNumMAIterations.AllowMouseScrollWheel = true;
            valNumMAIterations.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valNumMAIterations.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            valNumMAIterations.CaptionWidth = 70;
            valNumMAIterations.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            valNumMAIterations.FillVisible = true;
            valNumMAIterations.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valNumMAIterations.Format = "0";
            valNumMAIterations.HardMax = 1e+07f;
            valNumMAIterations.HardMin = -1e+07f;
            valNumMAIterations.HideDisabledText = false;
            valNumMAIterations.Image = null;
            valNumMAIterations.Increment = 1f;
            valNumMAIterations.Key = null;
            valNumMAIterations.Location = new Point(3, 31);
            valNumMAIterations.Max = 50000f;
            valNumMAIterations.MaximumSize = new Size(115617, 16);
            valNumMAIterations.Min = 1f;
            valNumMAIterations.MinimumSize = new Size(93, 16);
            valNumMAIterations.Name = "valNumMAIterations";
            valNumMAIterations.OverrideMax = true;
            valNumMAIterations.ScaleValue = 80f;
            valNumMAIterations.ShowDisabledValue = true;
            valNumMAIterations.Size = new Size(279, 16);
            valNumMAIterations.TabIndex = 15;
            valNumMAIterations.Text = "Iterations";
            valNumMAIterations.TicSpace = 0f;
            tips.SetToolTipImage(valNumMAIterations, null);
            valNumMAIterations.UnitLabel = "";
            valNumMAIterations.UnitMode = ICC.UI.UnitModes.None;
            valNumMAIterations.UnitSystem = ICC.Services.UnitsSystems.Metric;
            valNumMAIterations.UnitWidth = 20;
            valNumMAIterations.Value = 80f;
            valNumMAIterations.ValueCM = 8f;
            valNumMAIterations.ValueDM = 0.8f;
            valNumMAIterations.ValueFT = 0.2624672f;
            valNumMAIterations.ValueIN = 3.149608f;
            valNumMAIterations.ValueM = 0.08f;
            valNumMAIterations.ValueMM = 80f;
            valNumMAIterations.Changed += new EventHandler(valNumMAIterations_Changed);
            // 
            // cmbMAPODDistribution
            // 
            cmbMAPODDistribution.FormattingEnabled = true;
            cmbMAPODDistribution.Location = new Point(124, 108);
            cmbMAPODDistribution.Name = "cmbMAPODDistribution";
            cmbMAPODDistribution.Size = new Size(137, 22);
            cmbMAPODDistribution.TabIndex = 20;
            tips.SetToolTipImage(cmbMAPODDistribution, null);
            cmbMAPODDistribution.SelectedIndexChanged += new EventHandler(cmbMAPODDistribution_SelectedIndexChanged);
            // 
            // valNumMAValsPerPoint
            // 
            valNumMAValsPerPoint.AllowMouseScrollWheel = true;
            valNumMAValsPerPoint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valNumMAValsPerPoint.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            valNumMAValsPerPoint.CaptionWidth = 70;
            valNumMAValsPerPoint.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            valNumMAValsPerPoint.FillVisible = true;
            valNumMAValsPerPoint.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valNumMAValsPerPoint.Format = "0";
            valNumMAValsPerPoint.HardMax = 1e+07f;
            valNumMAValsPerPoint.HardMin = -1e+07f;
            valNumMAValsPerPoint.HideDisabledText = false;
            valNumMAValsPerPoint.Image = null;
            valNumMAValsPerPoint.Increment = 1f;
            valNumMAValsPerPoint.Key = null;
            valNumMAValsPerPoint.Location = new Point(3, 86);
            valNumMAValsPerPoint.Max = 30f;
            valNumMAValsPerPoint.MaximumSize = new Size(115617, 16);
            valNumMAValsPerPoint.Min = 1f;
            valNumMAValsPerPoint.MinimumSize = new Size(93, 16);
            valNumMAValsPerPoint.Name = "valNumMAValsPerPoint";
            valNumMAValsPerPoint.OverrideMax = true;
            valNumMAValsPerPoint.ScaleValue = 5f;
            valNumMAValsPerPoint.ShowDisabledValue = true;
            valNumMAValsPerPoint.Size = new Size(279, 16);
            valNumMAValsPerPoint.TabIndex = 17;
            valNumMAValsPerPoint.Text = "Num Vals";
            valNumMAValsPerPoint.TicSpace = 0f;
            tips.SetToolTipImage(valNumMAValsPerPoint, null);
            valNumMAValsPerPoint.UnitLabel = "";
            valNumMAValsPerPoint.UnitMode = ICC.UI.UnitModes.None;
            valNumMAValsPerPoint.UnitSystem = ICC.Services.UnitsSystems.Metric;
            valNumMAValsPerPoint.UnitWidth = 20;
            valNumMAValsPerPoint.Value = 5f;
            valNumMAValsPerPoint.ValueCM = 0.5f;
            valNumMAValsPerPoint.ValueDM = 0.05f;
            valNumMAValsPerPoint.ValueFT = 0.0164042f;
            valNumMAValsPerPoint.ValueIN = 0.1968505f;
            valNumMAValsPerPoint.ValueM = 0.005f;
            valNumMAValsPerPoint.ValueMM = 5f;
            valNumMAValsPerPoint.Changed += new EventHandler(valNumMAValsPerPoint_Changed);
            // 
            // valNumMAIterationsHardMax
            // 
            valNumMAIterationsHardMax.AllowMouseScrollWheel = true;
            valNumMAIterationsHardMax.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valNumMAIterationsHardMax.CaptionAlignment = ICC.UI.CaptionAlignments.Left;
            valNumMAIterationsHardMax.CaptionWidth = 70;
            valNumMAIterationsHardMax.DisplayMode = ICC.UI.Graphite.SpinSlider.SpinSliderDisplayModes.Normal;
            valNumMAIterationsHardMax.FillVisible = true;
            valNumMAIterationsHardMax.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valNumMAIterationsHardMax.Format = "0";
            valNumMAIterationsHardMax.HardMax = 1e+07f;
            valNumMAIterationsHardMax.HardMin = -1e+07f;
            valNumMAIterationsHardMax.HideDisabledText = false;
            valNumMAIterationsHardMax.Image = null;
            valNumMAIterationsHardMax.Increment = 1f;
            valNumMAIterationsHardMax.Key = null;
            valNumMAIterationsHardMax.Location = new Point(3, 49);
            valNumMAIterationsHardMax.Max = 50000f;
            valNumMAIterationsHardMax.MaximumSize = new Size(115617, 16);
            valNumMAIterationsHardMax.Min = 1f;
            valNumMAIterationsHardMax.MinimumSize = new Size(93, 16);
            valNumMAIterationsHardMax.Name = "valNumMAIterationsHardMax";
            valNumMAIterationsHardMax.OverrideMax = true;
            valNumMAIterationsHardMax.ScaleValue = 20000f;
            valNumMAIterationsHardMax.ShowDisabledValue = true;
            valNumMAIterationsHardMax.Size = new Size(279, 16);
            valNumMAIterationsHardMax.TabIndex = 19;
            valNumMAIterationsHardMax.Text = "Max Iterations";
            valNumMAIterationsHardMax.TicSpace = 0f;
            tips.SetToolTipImage(valNumMAIterationsHardMax, null);
            valNumMAIterationsHardMax.UnitLabel = "";
            valNumMAIterationsHardMax.UnitMode = ICC.UI.UnitModes.None;
            valNumMAIterationsHardMax.UnitSystem = ICC.Services.UnitsSystems.Metric;
            valNumMAIterationsHardMax.UnitWidth = 20;
            valNumMAIterationsHardMax.Value = 20000f;
            valNumMAIterationsHardMax.ValueCM = 2000f;
            valNumMAIterationsHardMax.ValueDM = 200f;
            valNumMAIterationsHardMax.ValueFT = 65.61681f;
            valNumMAIterationsHardMax.ValueIN = 787.402f;
            valNumMAIterationsHardMax.ValueM = 20f;
            valNumMAIterationsHardMax.ValueMM = 20000f;
            valNumMAIterationsHardMax.Changed += new EventHandler(valNumMAIterationsHardMax_Changed);
            // 
            // chkModelAssistedOnlyConvergedIterations
            // 
            chkModelAssistedOnlyConvergedIterations.AutoSize = true;
            chkModelAssistedOnlyConvergedIterations.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkModelAssistedOnlyConvergedIterations.Location = new Point(112, 7);
            chkModelAssistedOnlyConvergedIterations.Name = "chkModelAssistedOnlyConvergedIterations";
            chkModelAssistedOnlyConvergedIterations.Size = new Size(150, 18);
            chkModelAssistedOnlyConvergedIterations.TabIndex = 18;
            chkModelAssistedOnlyConvergedIterations.Text = "Only Count Converged";
            tips.SetToolTipImage(chkModelAssistedOnlyConvergedIterations, null);
            chkModelAssistedOnlyConvergedIterations.UseVisualStyleBackColor = true;
            chkModelAssistedOnlyConvergedIterations.CheckedChanged += new EventHandler(chkModelAssistedOnlyConvergedIterations_CheckedChanged);
            // 
            // splitDataCharts
            // 
            splitDataCharts.BackColor = Color.DarkGray;
            splitDataCharts.Dock = DockStyle.Fill;
            splitDataCharts.Location = new Point(0, 0);
            splitDataCharts.Name = "splitDataCharts";
            splitDataCharts.Orientation = Orientation.Horizontal;
            splitDataCharts.Panel1.Controls.Add(dataPanel);
            tips.SetToolTipImage(splitDataCharts.Panel1, null);
            splitDataCharts.Panel2.Controls.Add(html);
            tips.SetToolTipImage(splitDataCharts.Panel2, null);
            splitDataCharts.Size = new Size(607, 745);
            splitDataCharts.SplitterDistance = 255;
            splitDataCharts.TabIndex = 5;
            tips.SetToolTipImage(splitDataCharts, null);
            // 
            // dataPanel
            // 
            dataPanel.Controls.Add(dataviewMAPOD);
            dataPanel.Controls.Add(dataviewNoise);
            dataPanel.Controls.Add(dataviewInspection);
            dataPanel.Dock = DockStyle.Fill;
            dataPanel.Location = new Point(0, 0);
            dataPanel.Name = "dataPanel";
            dataPanel.Size = new Size(607, 255);
            dataPanel.TabIndex = 4;
            tips.SetToolTipImage(dataPanel, null);
            // 
            // dataviewMAPOD
            // 
            dataviewMAPOD.Location = new Point(23, 26);
            dataviewMAPOD.Name = "dataviewMAPOD";
            dataviewMAPOD.Size = new Size(499, 168);
            dataviewMAPOD.TabIndex = 2;
            tips.SetToolTipImage(dataviewMAPOD, null);
            // 
            // dataviewNoise
            // 
            dataviewNoise.Location = new Point(58, 83);
            dataviewNoise.Name = "dataviewNoise";
            dataviewNoise.Size = new Size(279, 138);
            dataviewNoise.TabIndex = 1;
            tips.SetToolTipImage(dataviewNoise, null);
            dataviewNoise.Enter += new EventHandler(dataviewNoise_Enter);
            dataviewNoise.Leave += new EventHandler(dataviewNoise_Leave);
            // 
            // dataviewInspection
            // 
            dataviewInspection.FilterVisible = false;
            dataviewInspection.Location = new Point(184, 39);
            dataviewInspection.Margin = new Padding(0);
            dataviewInspection.Name = "dataviewInspection";
            dataviewInspection.Size = new Size(572, 241);
            dataviewInspection.TabIndex = 0;
            tips.SetToolTipImage(dataviewInspection, null);
            dataviewInspection.Enter += new EventHandler(dataviewInspection_Enter);
            dataviewInspection.Leave += new EventHandler(dataviewInspection_Leave);
            // 
            // html
            // 
            html.Chart = null;
            html.DateFormat = "yyyy.MM.dd";
            html.Dock = DockStyle.Fill;
            html.HTMLPath = "";
            html.Location = new Point(0, 0);
            html.MailBody = "";
            html.MailTo = "";
            html.MailToCc = "";
            html.Name = "html";
            html.ShowToolbar = false;
            html.Size = new Size(607, 486);
            html.TabIndex = 2;
            tips.SetToolTipImage(html, null);
            // 
            // tips
            // 
            tips.InitialDelay = 1000;
            tips.ShowDelay = 10000;
            // 
            // splitMain
            // 
            splitMain.BackColor = Color.DarkGray;
            splitMain.Dock = DockStyle.Fill;
            splitMain.FixedPanel = FixedPanel.Panel2;
            splitMain.Location = new Point(0, 58);
            splitMain.Name = "splitMain";
            splitMain.Panel1.Controls.Add(panelData);
            tips.SetToolTipImage(splitMain.Panel1, null);
            splitMain.Panel2.Controls.Add(assistantBrowser);
            splitMain.Panel2.Controls.Add(toolbarAssistant);
            tips.SetToolTipImage(splitMain.Panel2, null);
            splitMain.Size = new Size(1165, 745);
            splitMain.SplitterDistance = 877;
            splitMain.TabIndex = 6;
            tips.SetToolTipImage(splitMain, null);
            // 
            // assistantBrowser
            // 
            assistantBrowser.Dock = DockStyle.Fill;
            assistantBrowser.Location = new Point(0, 30);
            assistantBrowser.MinimumSize = new Size(20, 20);
            assistantBrowser.Name = "assistantBrowser";
            assistantBrowser.Size = new Size(284, 715);
            assistantBrowser.TabIndex = 1;
            tips.SetToolTipImage(assistantBrowser, null);
            // 
            // toolbarAssistant
            // 
            toolbarAssistant.AutoSize = false;
            toolbarAssistant.ClickThrough = true;
            toolbarAssistant.Font = new Font("Calibri", 10f);
            toolbarAssistant.GripMargin = new Padding(0, 0, 2, 0);
            toolbarAssistant.GripStyle = ToolStripGripStyle.Hidden;
            toolbarAssistant.Items.AddRange(new ToolStripItem[] { cmdAssistantClose, toolStripLabel5 });
            toolbarAssistant.Location = new Point(0, 0);
            toolbarAssistant.Name = "toolbarAssistant";
            toolbarAssistant.OfficeRendererStyle = ICC.UI.Toolstrip.OfficeRendererStyles.Office2007;
            toolbarAssistant.OverrideBackground = false;
            toolbarAssistant.Padding = new Padding(3, 3, 3, 2);
            toolbarAssistant.ShowButtonAlways = false;
            toolbarAssistant.ShowDropButtonAlways = false;
            toolbarAssistant.Size = new Size(284, 30);
            toolbarAssistant.SuppressHighlighting = false;
            toolbarAssistant.TabIndex = 0;
            toolbarAssistant.Text = "plasticToolStrip2";
            tips.SetToolTipImage(toolbarAssistant, null);
            // 
            // cmdAssistantClose
            // 
            cmdAssistantClose.Alignment = ToolStripItemAlignment.Right;
            cmdAssistantClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            cmdAssistantClose.Image = Properties.Resources.EditDelete;
            cmdAssistantClose.ImageScaling = ToolStripItemImageScaling.None;
            cmdAssistantClose.ImageTransparentColor = Color.Magenta;
            cmdAssistantClose.Name = "cmdAssistantClose";
            cmdAssistantClose.Size = new Size(23, 22);
            cmdAssistantClose.Text = "toolStripButton1";
            tips.SetToolTipImage(cmdAssistantClose, null);
            cmdAssistantClose.Click += new EventHandler(cmdAssistantClose_Click);
            // 
            // toolStripLabel5
            // 
            toolStripLabel5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripLabel5.Image = Properties.Resources.Recomendation;
            toolStripLabel5.ImageScaling = ToolStripItemImageScaling.None;
            toolStripLabel5.Name = "toolStripLabel5";
            toolStripLabel5.Size = new Size(16, 22);
            toolStripLabel5.Text = "toolStripLabel5";
            tips.SetToolTipImage(toolStripLabel5, null);
            // 
            // helpProvider
            // 
            helpProvider.HelpNamespace = "STATUS.chm";
            // 
            // timerHASPCheck
            // 
            timerHASPCheck.Interval = 20000;
            timerHASPCheck.Tick += new EventHandler(timerHASPCheck_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1165, 830);
            this.Controls.Add(splitMain);
            this.Controls.Add(toolbar);
            this.Controls.Add(status);
            this.Controls.Add(menu);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = menu;
            this.Name = "frmMain";
            this.Text = "Form1";
            tips.SetToolTipImage(this, null);
            this.Activated += new EventHandler(frmMain_Activated);
            this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            this.Load += new EventHandler(frmMain_Load);
            this.Resize += new EventHandler(frmMain_Resize);
            menu.ResumeLayout(false);
            menu.PerformLayout();
            status.ResumeLayout(false);
            status.PerformLayout();
            toolbar.ResumeLayout(false);
            toolbar.PerformLayout();
            panelData.Panel1.ResumeLayout(false);
            panelData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelData).EndInit();
            panelData.ResumeLayout(false);
            groupProcessorParameters.ResumeLayout(false);
            plasticToolStrip1.ResumeLayout(false);
            plasticToolStrip1.PerformLayout();
            panelGeneralParameters.ResumeLayout(false);
            panelGeneralParameters.PerformLayout();
            pnlModelAssisted.ResumeLayout(false);
            pnlModelAssisted.PerformLayout();
            splitDataCharts.Panel1.ResumeLayout(false);
            splitDataCharts.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitDataCharts).EndInit();
            splitDataCharts.ResumeLayout(false);
            dataPanel.ResumeLayout(false);
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitMain).EndInit();
            splitMain.ResumeLayout(false);
            toolbarAssistant.ResumeLayout(false);
            toolbarAssistant.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ICC.UI.Toolstrip.PlasticMenuStrip menu;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuFileExit;
        private ICC.UI.Toolstrip.PlasticStatusStrip status;
        private ICC.UI.Toolstrip.PlasticToolStrip toolbar;
        private ToolStripMenuItem mnuFileOpen;
        private ToolStripMenuItem mnuFileSave;
        private ToolStripMenuItem mnuFileNew;
        private ToolStripMenuItem cmdFileImport;
        private ToolStripMenuItem mnuFileRecent;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuFileSaveAs;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuHelpAbout;
        /// <summary>
        /// A SplitContainer whose Panel1 holds the parameter groups at a fixed 265 pixels and whose
        /// Panel2 holds splitDataCharts.
        /// </summary>
        private SplitContainer panelData;
        private ICC.UI.Containers.CaptionGroupBox panelGeneralParameters;
        private ICC.UI.Graphite.SpinSlider valThreshold;
        private ICC.UI.Graphite.SpinSlider valSaturation;
        private ToolStripButton cmdFileNew;
        private ToolStripButton cmdFileOpen;
        private ToolStripButton cmdFileSave;
        /// <summary>
        /// Internal, so other code in the assembly can write reports and reach html.Chart, which
        /// the copy and export handlers read.
        /// </summary>
        internal ReportBuilder html;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton cmdFilePrint;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuFilePrint;
        private ToolStripMenuItem mnuFilePrintPreview;
        private ToolStripMenuItem mnuFilePageSetup;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton cmdCopyReport;
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Internal. It holds the strip with the study selector and the Refresh button.
        /// </summary>
        internal ICC.UI.Containers.CaptionGroupBox groupProcessorParameters;
        private ToolStripStatusLabel sepSpaCER;
        private ToolStripStatusLabel sep;
        private Panel dataPanel;
        private ToolStripMenuItem mnuHelpCheckForUpdate;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem cmdHelpDeactivate;
        private ToolStripMenuItem mnuEdit;
        private ToolStripMenuItem mnuEditCut;
        private ToolStripMenuItem mnuEditCopy;
        private ToolStripMenuItem mnuEditPaste;
        /// <summary>
        /// Created over components, so Dispose releases it.
        /// </summary>
        private ICC.UI.Popups.SuperTooltip tips;
        private ICC.UI.Graphite.SpinSlider valGama;
        private ToolStripButton cmdRecomendModel;
        private ToolStripButton cmdShowFilter;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton cmdEditCut;
        private ToolStripButton cmdEditCopy;
        private ToolStripButton cmdEditPaste;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuToolsRecomendModel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuFilePreferences;
        private ICC.UI.Toolstrip.PlasticToolStrip plasticToolStrip1;
        private ToolStripDropDownButton cmdProcessorSelector;
        private ToolStripLabel toolStripLabel4;
        private ICC.UI.Buttons.ToolButton cmdMethodET;
        private ICC.UI.Buttons.ToolButton cmdMethodUT;
        private Label label1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem enteringDataToolStripMenuItem;
        private ToolStripMenuItem importingDataToolStripMenuItem;
        private Label label2;
        /// <summary>
        /// Splits the data grids in Panel1 from the report in Panel2. ViewSelected collapses either
        /// half.
        /// </summary>
        private SplitContainer splitDataCharts;
        private ICC.UI.Buttons.ToolButton cmdActualDepth;
        private ICC.UI.Buttons.ToolButton cmdActualHeight;
        private ICC.UI.Buttons.ToolButton cmdActualLength;
        private ToolStripMenuItem mnuDevTools;
        private ToolStripMenuItem cmdToolCopyAUTToActual;
        private ToolStripMenuItem mnuFileExport;
        private ToolStripMenuItem mnuHelpContents;
        private ToolStripSeparator toolStripSeparator7;
        private HelpProvider helpProvider;
        /// <summary>
        /// Panel1 holds the main work area. Panel2 holds the assistant browser and stays collapsed
        /// until OpenAssistant runs.
        /// </summary>
        private SplitContainer splitMain;
        private WebBrowser assistantBrowser;
        private ICC.UI.Toolstrip.PlasticToolStrip toolbarAssistant;
        private ToolStripButton cmdAssistantClose;
        private ToolStripLabel toolStripLabel5;
        private CheckBox chkChartDescriptions;
        private ViewInspectionData dataviewInspection;
        /// <summary>
        /// Its Text is copied from the chosen data item and compared by IsViewingPODData and
        /// IsViewingNoiseData.
        /// </summary>
        private ToolStripDropDownButton cmdDataSelector;
        private ToolStripMenuItem cmdDataIInspection;
        private ToolStripMenuItem cmdDataNoise;
        private ViewNoiseData dataviewNoise;
        /// <summary>
        /// Public, and hidden by the designer.
        /// </summary>
        public ToolStripButton cmdRefreshProcessor;
        /// <summary>
        /// Interval of 20000 ms. It is enabled in frmMain_Load and switched off and on again around
        /// the licence dialog.
        /// </summary>
        private Timer timerHASPCheck;
        private ToolStripButton cmdDeleteRow;
        private CheckBox chkOutputData;
        /// <summary>
        /// Third button of the unit group. While it is checked, SaveParameters stores
        /// Methods.HitMiss.
        /// </summary>
        private ICC.UI.Buttons.ToolButton cmdHitMiss;
        private ToolStripDropDownButton cmdView;
        private ToolStripMenuItem hitMissToolStripMenuItem;
        private CheckBox chkModelAssisted;
        private ICC.UI.Graphite.SpinSlider valNumMAIterations;
        private ICC.UI.Graphite.SpinSlider valNumMAPointsToGenerate;
        private ICC.UI.Graphite.SpinSlider valNumMAValsPerPoint;
        private CheckBox chkModelAssistedOnlyConvergedIterations;
        private ICC.UI.Graphite.SpinSlider valNumMAIterationsHardMax;
        /// <summary>
        /// Public. Status sets its text, or appends to it when the message starts with +.
        /// </summary>
        public ToolStripStatusLabel lblStatus;
        private ViewMAPODData dataviewMAPOD;
        private Label label3;
        private ComboBox cmbMAPODDistribution;
        private Panel pnlModelAssisted;
        private Label label4;
        /// <summary>
        /// Its item order must match ConfidenceBounds.ConfidenceMethodTypes, because both sides use
        /// the same index.
        /// </summary>
        private ComboBox cmbConfidenceMethod;
        private ToolStripMenuItem mnuFileExportCurveData;
        private ToolStripMenuItem exportPODDataToolStripMenuItem;
        private ToolStripMenuItem exportCLDataToolStripMenuItem;
        private ToolStripMenuItem mnuEditCopyChartData;
        private ToolStripMenuItem mnuEditCopyChartDataPOD;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Copies series 1 of the chart through mnuEditCopyChartDataCLCurve_Click.
        /// </summary>
        private ToolStripMenuItem mnuEditCopyChartDataCLCurve;

        #endregion
    }
}
