/*
 * Runs a settings wizard on one borderless form. The start page's radio buttons set
 * ExportOrImport, and the current BaseState object answers Next, Back and Do. Export builds twelve
 * entries (six settings groups, then six database lists), shows them as checkable tree nodes and
 * writes one ExportFile through ExportFileBuilder and XMLSerializer. Import loads such a file into
 * a second list of twelve entries and applies the ticked ones: settings objects are reloaded and
 * database arrays are saved to their files. Both lists are addressed by tree node index, so each
 * list's fill order must match its tree and the step order in Export and Import.
 */
using MelteRio.Controls.PanelPageControl;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using serializer = MelteRio.Services.XMLSerializer;

namespace MelteRio.UI.Settings.Export
{
    /// <summary>
    /// Wizard with five pages (start, export choice, export done, import choice, import done). The
    /// current state object supplies the titles and button states, and handles Next, Back and Do.
    /// Every page switch sets the state, selects the panel, then calls Rebuild.
    /// </summary>
    public class ExportSettingsForm : NoBorderForm, IExportSettingsForm
    {
        private IContainer components;
        private Label lbMainTitle;
        private PictureBox pbTitle;
        private Label sepTitle;
        private PanelPageControl ppcMain;
        private Panel pnStart;
        private Panel pnExport;
        private Label label3;
        private RadioButton btIsImport;
        private Label label2;
        private RadioButton btIsExport;
        private FlowLayoutPanel pnOkCancel;
        private Label sepOk;
        private Button btCancel;
        private Button btDo;
        private Button btNext;
        private Button btBack;
        private Label lbTitle;
        private Label lbDescr;
        private Label lbExportDescr;
        private TreeView treeExports;
        private Panel pnExportEnd;
        private Label lbExportEnd;
        private Panel pnImport;
        private Label lbImportsDescr;
        private TreeView lvImports;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btOpenImportFile;
        private Label lbImportFilePath;
        private Panel pnImportEnd;
        private Label lbImportEnd;
        private Label lbNoImportFile;
        private ImageList imageList1;

        /// <summary>
        /// Reads and writes both the export file and the database files. Export and Import pass
        /// each list entry's FilePath or FilePath2 to it.
        /// </summary>
        private IMessageService messageService = new MessageService();
        /// <summary>
        /// Created in the constructor from docInfo. Here it is used only to show the open dialog
        /// for the import file.
        /// </summary>
        private FileManager fileManager;

        /// <summary>
        /// Null until the constructor calls ShowStart. Rebuild reads its titles and button flags,
        /// and the Next, Back and Do handlers forward to it.
        /// </summary>
        private BaseState state;
        /// <summary>
        /// True while code sets check boxes itself, so the BeforeCheck handlers let the change
        /// through.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Field initialisers run before the constructor body, so this is already set when
        /// FileManager is built from it. It also supplies the save dialog's filter, extension and
        /// wording.
        /// </summary>
        private readonly IDocumentInfo docInfo = new DocumentInfoSettings();

        /// <summary>
        /// Each list is filled in the same fixed order as its tree's nodes. Node.Index is used as
        /// the list index, and Export and Import address entries by position.
        /// </summary>
        private readonly List<Exportable> exports = new List<Exportable>();
        /// <summary>
        /// Filled only by OpenImports. ShowImport leaves it alone, so a file loaded on an earlier
        /// visit stays listed.
        /// </summary>
        private readonly List<Exportable> imports = new List<Exportable>();
        /// <summary>
        /// Null until a file loads without throwing. Import reads its members directly, alongside
        /// the Need flags in imports.
        /// </summary>
        private ExportFile importFile;

        /// <summary>
        /// Written by the radio button handlers and copied back onto the radio buttons by Rebuild.
        /// </summary>
        public ExportOrImport ExportOrImport { get; private set; }

        public ExportSettingsForm()
        {
            // Must run first: it creates the controls and gives ppcMain its five pages before any
            // page is selected.
            this.InitializeComponent();

            this.fileManager = new FileManager(this.docInfo);

            // Sets the first state. Without it, state stays null and Rebuild would fail on its
            // first read of state.Title.
            this.ShowStart();
        }
        /// <summary>
        /// Opens the given file and goes straight to the import page.
        /// </summary>
        public ExportSettingsForm(string filePath)
            : this()
        {
            // Unlike the Browse button path, nothing here catches a load failure, so the exception
            // leaves this constructor.
            this.OpenImports(filePath);

            this.ShowImport();

            // Set after ShowImport, because its Rebuild takes button states from ImportState and
            // would overwrite these.
            this.btBack.Enabled = false;
            // Enumerable.Max over bools is true if any entry is ticked. It would throw on an empty
            // list, but OpenImports always adds twelve entries.
            this.btDo.Enabled = this.imports.Max(x => x.Need);
            this.btDo.Select();
        }

        /// <summary>
        /// Every page switch follows the same order: new state, then panel, then Rebuild, then
        /// focus.
        /// </summary>
        public void ShowStart()
        {
            this.state = new StartState(this);
            // PanelPageControl hides every other page once this panel is selected.
            this.ppcMain.SelectedPanel = this.pnStart;
            // Must follow the state assignment so the labels and buttons reflect the new page.
            this.Rebuild();
            this.btNext.Select();
        }
        /// <summary>
        /// Recreates the entries on every visit, so ticks from an earlier visit are not kept.
        /// </summary>
        public void ShowExport()
        {
            // Without Clear, a second visit would append twelve more entries and the node indices
            // would stop matching.
            this.exports.Clear();
            this.exports.Add(new ExpSettings<SettingsCommon>());
            this.exports.Add(new ExpSettings<SettingsCalculationList>());
            this.exports.Add(new ExpSettings<SettingsColors>());
            this.exports.Add(new ExpSettings<SettingsDesign>());
            this.exports.Add(new ExpSettings<SettingsMessages>());
            this.exports.Add(new ExpSettings<SettingsOptimization>());
            // Database entries. The last one takes two types, which is why it alone is read
            // through FilePath2 as well.
            this.exports.Add(new ExpDB<ProfileDB[]>());
            this.exports.Add(new ExpDB<FacingDB[]>());
            this.exports.Add(new ExpDB<UserSubsystemPrice[]>());
            this.exports.Add(new ExpDB<Anker[]>());
            this.exports.Add(new ExpDB<RivetDB[]>());
            this.exports.Add(new ExpDB<LeverDB[], SystemLeverDB[]>());

            // Clears the designer's sample nodes as well as any from a previous visit, so each
            // node's index equals its list index.
            this.treeExports.Nodes.Clear();
            for (int i = 0; i < this.exports.Count; i++)
            {
                TreeNode node = this.treeExports.Nodes.Add(this.exports[i].Title);
                // Grey marks entries whose Can is false, which BeforeCheck refuses to tick.
                node.ForeColor = this.exports[i].Can ? Color.Black : Color.Gray;
                // Setting Checked raises BeforeCheck and AfterCheck. AfterCheck then writes the
                // same value back to Need.
                node.Checked = this.exports[i].Need;
                // By the image list's key names, 0 and 1 are the settings icons and 2 and 3 the
                // database icons (normal and unavailable).
                node.ImageIndex = node.SelectedImageIndex = this.exports[i].ImageIndex;
            }
            // Raises AfterSelect, which shows the first entry's description.
            this.treeExports.SelectedNode = this.treeExports.Nodes[0];

            // The AfterCheck calls during the loop above already set btDo.Enabled, but the Rebuild
            // below overwrites it with the state's DoButtonEnabled.
            this.state = new ExportState(this);
            this.ppcMain.SelectedPanel = this.pnExport;
            this.Rebuild();
            this.btDo.Select();
        }
        /// <summary>
        /// Saves the entries to a file chosen in a dialog, then moves to the export end page.
        /// </summary>
        public void Export()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = docInfo.Filter;
                dlg.DefaultExt = docInfo.Ext;
                dlg.AddExtension = true;
                dlg.Title = "Сохранить " + docInfo.LowerDocText + " как";
                // Asks before replacing an existing file.
                dlg.OverwritePrompt = true;
                dlg.CheckPathExists = true;

                // If the dialog is cancelled, nothing is written and the wizard stays on the
                // export page.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // i is passed by ref so each Add can move it on. C# evaluates the receiver
                    // before the arguments, so exports[i] in each argument is read after the
                    // previous Add has run. The order of these calls must match the order in
                    // ShowExport.
                    int i = 0;
                    // Worked order: if each Add moves i on by one, i is 6 when the ProfileDB load
                    // reads exports[i], which is the seventh entry ShowExport added. All six
                    // database loads run whatever is ticked. A load that throws ends Export before
                    // anything is saved, and it is not caught here.
                    ExportFile exportFile = (ExportFile)new ExportFileBuilder(this.exports)
                        .Add(ref i, Settings<SettingsCommon>.Instance)
                        .Add(ref i, Settings<SettingsCalculationList>.Instance)
                        .Add(ref i, Settings<SettingsColors>.Instance)
                        .Add(ref i, Settings<SettingsDesign>.Instance)
                        .Add(ref i, Settings<SettingsMessages>.Instance)
                        .Add(ref i, Settings<SettingsOptimization>.Instance)
                        .Add(ref i, serializer.Load<ProfileDB[]>(this.exports[i].FilePath))
                        .Add(ref i, serializer.Load<FacingDB[]>(this.exports[i].FilePath))
                        .Add(ref i, serializer.Load<UserSubsystemPrice[]>(this.exports[i].FilePath))
                        .Add(ref i, serializer.Load<Anker[]>(this.exports[i].FilePath))
                        .Add(ref i, serializer.Load<RivetDB[]>(this.exports[i].FilePath))
                        .Add(ref i, serializer.Load<LeverDB[]>(this.exports[i].FilePath), serializer.Load<SystemLeverDB[]>(this.exports[i].FilePath2));

                    // The whole built object goes to the single chosen path.
                    serializer.Save(dlg.FileName, exportFile);

                    // Replaces the designer's placeholder text with the real path.
                    this.lbExportEnd.Text = "Настройки сохранены в файле " + dlg.FileName;
                    this.state = new ExportEndState(this);
                    this.ppcMain.SelectedPanel = this.pnExportEnd;
                    this.Rebuild();
                }
            }
        }
        /// <summary>
        /// Does not load anything. The tree stays behind the lbNoImportFile hint until OpenImports
        /// succeeds.
        /// </summary>
        public void ShowImport()
        {
            this.state = new ImportState(this);
            this.ppcMain.SelectedPanel = this.pnImport;
            this.Rebuild();
            this.btOpenImportFile.Select();
        }
        /// <summary>
        /// Applies only the ticked entries. i walks the list in the order OpenImports filled it, so
        /// the steps here must keep that order.
        /// </summary>
        public void Import()
        {
            // Example: the ProfilesDB step checks imports[6], the seventh entry OpenImports added.
            int i = 0;
            if (this.imports[i].Need)
                this.importFile.SettingsCommon.Reload();
            i++;
            if (this.imports[i].Need)
                this.importFile.SettingsCalculationList.Reload();
            i++;
            if (this.imports[i].Need)
                this.importFile.SettingsColors.Reload();
            i++;
            if (this.imports[i].Need)
                this.importFile.SettingsDesign.Reload();
            i++;
            if (this.imports[i].Need)
                this.importFile.SettingsMessages.Reload();
            i++;
            if (this.imports[i].Need)
                this.importFile.SettingsOptimization.Reload();
            i++;
            // Each database entry reports its own target path, so the file written is the one that
            // entry names.
            if (this.imports[i].Need)
                serializer.Save(this.imports[i].FilePath, this.importFile.ProfilesDB);
            i++;
            if (this.imports[i].Need)
                serializer.Save(this.imports[i].FilePath, this.importFile.FacingsDB);
            i++;
            if (this.imports[i].Need)
                serializer.Save(this.imports[i].FilePath, this.importFile.UserSubsystemPrices);
            i++;
            if (this.imports[i].Need)
                serializer.Save(this.imports[i].FilePath, this.importFile.Ankers);
            i++;
            if (this.imports[i].Need)
                serializer.Save(this.imports[i].FilePath, this.importFile.RivetsDB);
            i++;
            // Lever entries write two files: FilePath and FilePath2.
            if (this.imports[i].Need)
            {
                // Both arrays come from the same loaded file, so the two database files are
                // written as a pair.
                serializer.Save(this.imports[i].FilePath, this.importFile.LeversDB);
                serializer.Save(this.imports[i].FilePath2, this.importFile.SystemLeversDB);
            }

            // The end page tells the user to restart the application for the changes to take
            // effect.
            this.state = new ImportEndState(this);
            // Import catches no exceptions. A failed Save leaves the earlier files already written
            // and the wizard on the import page.
            this.ppcMain.SelectedPanel = this.pnImportEnd;
            this.Rebuild();
        }

        /// <summary>
        /// Copies the current state onto the shared title, description and button row. The updating
        /// flag stays raised while it does so.
        /// </summary>
        private void Rebuild()
        {
            this.updating = true;
            this.btIsExport.Checked = this.ExportOrImport == MelteRio.UI.Settings.Export.ExportOrImport.Export;
            this.btIsImport.Checked = this.ExportOrImport == MelteRio.UI.Settings.Export.ExportOrImport.Import;
            this.lbTitle.Text = this.state.Title;
            this.lbDescr.Text = this.state.Descr;
            this.btDo.Text = this.state.DoButtonText;
            this.btBack.Enabled = this.state.BackButtonEnabled;
            this.btNext.Enabled = this.state.NextButtonEnabled;
            this.btDo.Enabled = this.state.DoButtonEnabled;
            this.btCancel.Enabled = this.state.CancelButtonEnabled;
            this.updating = false;
        }

        private void BtIsExport_CheckedChanged(object sender, EventArgs e)
        {
            this.ExportOrImport = MelteRio.UI.Settings.Export.ExportOrImport.Export;
        }
        private void BtIsImport_CheckedChanged(object sender, EventArgs e)
        {
            this.ExportOrImport = MelteRio.UI.Settings.Export.ExportOrImport.Import;
        }
        /// <summary>
        /// Refuses to tick an entry whose Can is false. Setting Checked here re-raises BeforeCheck,
        /// and the updating flag stops that nested call from running this check again.
        /// </summary>
        private void lvExports_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // True when the change comes from code, either Rebuild or the correction just below,
            // so the rule is not applied again.
            if (this.updating)
                return;
            // The trees are flat and built in list order, so the node's Index is its list
            // position.
            if (!this.exports[e.Node.Index].Can)
            {
                // Unticks the node under the flag, then cancels the user's change, so an entry
                // with Can false never shows a tick.
                updating = true;
                e.Node.Checked = false;
                updating = false;
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Need mirrors the box. Do stays enabled only while at least one entry is ticked.
        /// </summary>
        private void lvExports_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Example: ticking the third node sets exports[2].Need to true. Max then compares
            // false against true, so Do becomes enabled.
            this.exports[e.Node.Index].Need = e.Node.Checked;
            this.btDo.Enabled = this.exports.Max(x => x.Need);
            this.btDo.Select();
        }
        private void lvExports_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each click on an entry shows its own description beside the tree.
            this.lbExportDescr.Text = this.exports[e.Node.Index].Descr;
        }

        /// <summary>
        /// Asks for a file and lists its entries on the import page.
        /// </summary>
        private void BtOpenImportFile_Click(object sender, EventArgs e)
        {
            // A null result leaves the current import choice unchanged. If several files are
            // returned, only the first is used.
            string[] filePaths = this.fileManager.GetOpeningFilePathsByDialog();
            if (filePaths == null)
                return;
            try
            {
                // OpenImports may throw on a missing or unreadable file. The catch below reports
                // it without leaving the page.
                OpenImports(filePaths[0]);
            }
            catch (Exception ex)
            {
                // The message shows only the exception text after a fixed lead-in.
                this.messageService.ShowError("Не удалось загрузить файл: " + ex.Message);
            }
        }
        private void OpenImports(string filePath)
        {
            // The file is loaded before the list is cleared. If loading throws, the previously
            // shown import stays intact.
            var exportFile = serializer.Load<ExportFile>(filePath);
            // Reached only after the load above succeeded, so the old list is dropped only when a
            // new one is ready.
            this.imports.Clear();
            this.imports.Add(new ExpSettings<SettingsCommon>(exportFile.SettingsCommon));
            this.imports.Add(new ExpSettings<SettingsCalculationList>(exportFile.SettingsCalculationList));
            this.imports.Add(new ExpSettings<SettingsColors>(exportFile.SettingsColors));
            this.imports.Add(new ExpSettings<SettingsDesign>(exportFile.SettingsDesign));
            this.imports.Add(new ExpSettings<SettingsMessages>(exportFile.SettingsMessages));
            this.imports.Add(new ExpSettings<SettingsOptimization>(exportFile.SettingsOptimization));
            this.imports.Add(new ExpDB<ProfileDB[]>(exportFile.ProfilesDB));
            this.imports.Add(new ExpDB<FacingDB[]>(exportFile.FacingsDB));
            this.imports.Add(new ExpDB<UserSubsystemPrice[]>(exportFile.UserSubsystemPrices));
            this.imports.Add(new ExpDB<Anker[]>(exportFile.Ankers));
            this.imports.Add(new ExpDB<RivetDB[]>(exportFile.RivetsDB));
            // The lever entry wraps both lever arrays, matching the two files Import writes for
            // it.
            this.imports.Add(new ExpDB<LeverDB[], SystemLeverDB[]>(exportFile.LeversDB, exportFile.SystemLeversDB));
            // Stored with the list, so Import applies values from the same load that the ticks
            // refer to.
            this.importFile = exportFile;

            // Removes the previous file's nodes, keeping node indices equal to list indices.
            this.lvImports.Nodes.Clear();
            for (int i = 0; i < this.imports.Count; i++)
            {
                TreeNode node = this.lvImports.Nodes.Add(this.imports[i].Title);
                node.ForeColor = this.imports[i].Can ? Color.Black : Color.Gray;
                // Raises BeforeCheck and AfterCheck. AfterCheck also updates btDo, which the
                // constructor and Rebuild may set again afterwards.
                node.Checked = this.imports[i].Need;
                node.ImageIndex = node.SelectedImageIndex = this.imports[i].ImageIndex;
            }
            // Raises AfterSelect, which shows the first entry's description.
            this.lvImports.SelectedNode = this.lvImports.Nodes[0];

            // The hint label covers the tree until a file has been loaded.
            this.lbNoImportFile.Visible = false;
            // Shows which file the listed entries came from.
            this.lbImportFilePath.Text = filePath;
        }
        /// <summary>
        /// Applies the same Can rule as the export tree, but to the imports list.
        /// </summary>
        private void LvImports_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (this.updating)
                return;
            if (!this.imports[e.Node.Index].Can)
            {
                updating = true;
                e.Node.Checked = false;
                updating = false;
                e.Cancel = true;
            }
        }
        private void lvImports_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Need follows the box. Do stays enabled only while at least one import entry is
            // ticked.
            this.imports[e.Node.Index].Need = e.Node.Checked;
            this.btDo.Enabled = this.imports.Max(x => x.Need);
            this.btDo.Select();
        }
        private void lvImports_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.lbImportsDescr.Text = this.imports[e.Node.Index].Descr;
        }

        /// <summary>
        /// Behaviour depends on the page: each state object decides what Next, Back and Do do.
        /// </summary>
        private void BtNext_Click(object sender, EventArgs e)
        {
            this.state.Next();
        }
        private void BtBack_Click(object sender, EventArgs e)
        {
            this.state.Back();
        }
        private void BtDo_Click(object sender, EventArgs e)
        {
            this.state.Do();
        }
        private void BtCancel_Click(object sender, EventArgs e)
        {
            // Closes on any page without asking, and nothing already written is undone.
            this.Close();
        }

        /// <summary>
        /// Lets the state objects close the wizard through the interface.
        /// </summary>
        void IExportSettingsForm.Close()
        {
            // Lets the state objects close the wizard through the interface.
            this.Close();
        }

        /// <summary>
        /// components holds imageList1, which was created with this.components, so it is released
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up the controls. The three sample nodes added to treeExports are removed by
        /// ShowExport, and ppcMain's page order here has no bearing on the list indices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Узел0", 2, 2);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Узел1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Узел2", 1, 1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportSettingsForm));
            this.lbMainTitle = new System.Windows.Forms.Label();
            this.pbTitle = new System.Windows.Forms.PictureBox();
            this.sepTitle = new System.Windows.Forms.Label();
            this.ppcMain = new PanelPageControl();
            this.pnStart = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btIsImport = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btIsExport = new System.Windows.Forms.RadioButton();
            this.pnExport = new System.Windows.Forms.Panel();
            this.lbExportDescr = new System.Windows.Forms.Label();
            this.treeExports = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnExportEnd = new System.Windows.Forms.Panel();
            this.lbExportEnd = new System.Windows.Forms.Label();
            this.pnImport = new System.Windows.Forms.Panel();
            this.lbNoImportFile = new System.Windows.Forms.Label();
            this.lbImportsDescr = new System.Windows.Forms.Label();
            this.lvImports = new System.Windows.Forms.TreeView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btOpenImportFile = new System.Windows.Forms.Button();
            this.lbImportFilePath = new System.Windows.Forms.Label();
            this.pnImportEnd = new System.Windows.Forms.Panel();
            this.lbImportEnd = new System.Windows.Forms.Label();
            this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btDo = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.btBack = new System.Windows.Forms.Button();
            this.sepOk = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbDescr = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).BeginInit();
            this.ppcMain.SuspendLayout();
            this.pnStart.SuspendLayout();
            this.pnExport.SuspendLayout();
            this.pnExportEnd.SuspendLayout();
            this.pnImport.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnImportEnd.SuspendLayout();
            this.pnOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMainTitle
            // 
            this.lbMainTitle.AutoSize = true;
            this.lbMainTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbMainTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbMainTitle.Location = new System.Drawing.Point(1, 1);
            this.lbMainTitle.Name = "lbMainTitle";
            this.lbMainTitle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.lbMainTitle.Size = new System.Drawing.Size(349, 35);
            this.lbMainTitle.TabIndex = 0;
            this.lbMainTitle.Text = "Мастер экспорта  и импорта настроек";
            // 
            // pbTitle
            // 
            this.pbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTitle.Image = global::MelteRio.UI.Properties.Resources.ExportSettings;
            this.pbTitle.Location = new System.Drawing.Point(571, 29);
            this.pbTitle.Name = "pbTitle";
            this.pbTitle.Size = new System.Drawing.Size(75, 60);
            this.pbTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTitle.TabIndex = 1;
            this.pbTitle.TabStop = false;
            // 
            // sepTitle
            // 
            this.sepTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(135)))), ((int)(((byte)(144)))));
            this.sepTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.sepTitle.Location = new System.Drawing.Point(1, 94);
            this.sepTitle.Name = "sepTitle";
            this.sepTitle.Size = new System.Drawing.Size(648, 1);
            this.sepTitle.TabIndex = 2;
            // 
            // ppcMain
            // 
            this.ppcMain.Controls.Add(this.pnStart);
            this.ppcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcMain.Location = new System.Drawing.Point(1, 95);
            this.ppcMain.Name = "ppcMain";
            this.ppcMain.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnStart,
        this.pnExport,
        this.pnExportEnd,
        this.pnImport,
        this.pnImportEnd};
            this.ppcMain.SelectedIndex = 0;
            this.ppcMain.SelectedPanel = this.pnStart;
            this.ppcMain.Size = new System.Drawing.Size(648, 370);
            this.ppcMain.TabIndex = 4;
            // 
            // pnStart
            // 
            this.pnStart.Controls.Add(this.label3);
            this.pnStart.Controls.Add(this.btIsImport);
            this.pnStart.Controls.Add(this.label2);
            this.pnStart.Controls.Add(this.btIsExport);
            this.pnStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnStart.Location = new System.Drawing.Point(0, 0);
            this.pnStart.Name = "pnStart";
            this.pnStart.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.pnStart.Size = new System.Drawing.Size(648, 370);
            this.pnStart.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(25, 106);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(345, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Импортировать настройки из файла и применить их";
            // 
            // btIsImport
            // 
            this.btIsImport.AutoSize = true;
            this.btIsImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsImport.Location = new System.Drawing.Point(25, 75);
            this.btIsImport.Name = "btIsImport";
            this.btIsImport.Padding = new System.Windows.Forms.Padding(5);
            this.btIsImport.Size = new System.Drawing.Size(598, 31);
            this.btIsImport.TabIndex = 4;
            this.btIsImport.TabStop = true;
            this.btIsImport.Text = "Импорт настроек";
            this.btIsImport.UseVisualStyleBackColor = true;
            this.btIsImport.CheckedChanged += new System.EventHandler(this.BtIsImport_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(25, 41);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(437, 34);
            this.label2.TabIndex = 3;
            this.label2.Text = "Ваши настройки будут сохранены в файл.\r\nПри необходимости Вы сможете импортирова" +
    "ть их из этого файла.";
            // 
            // btIsExport
            // 
            this.btIsExport.AutoSize = true;
            this.btIsExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIsExport.Location = new System.Drawing.Point(25, 10);
            this.btIsExport.Name = "btIsExport";
            this.btIsExport.Padding = new System.Windows.Forms.Padding(5);
            this.btIsExport.Size = new System.Drawing.Size(598, 31);
            this.btIsExport.TabIndex = 2;
            this.btIsExport.TabStop = true;
            this.btIsExport.Text = "Экспорт настроек";
            this.btIsExport.UseVisualStyleBackColor = true;
            this.btIsExport.CheckedChanged += new System.EventHandler(this.BtIsExport_CheckedChanged);
            // 
            // pnExport
            // 
            this.pnExport.Controls.Add(this.lbExportDescr);
            this.pnExport.Controls.Add(this.treeExports);
            this.pnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExport.Location = new System.Drawing.Point(0, 0);
            this.pnExport.Name = "pnExport";
            this.pnExport.Padding = new System.Windows.Forms.Padding(10);
            this.pnExport.Size = new System.Drawing.Size(648, 370);
            this.pnExport.TabIndex = 0;
            // 
            // lbExportDescr
            // 
            this.lbExportDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExportDescr.Location = new System.Drawing.Point(360, 10);
            this.lbExportDescr.Name = "lbExportDescr";
            this.lbExportDescr.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbExportDescr.Size = new System.Drawing.Size(278, 350);
            this.lbExportDescr.TabIndex = 1;
            // 
            // treeExports
            // 
            this.treeExports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.treeExports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeExports.CheckBoxes = true;
            this.treeExports.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeExports.ForeColor = System.Drawing.Color.Black;
            this.treeExports.FullRowSelect = true;
            this.treeExports.HideSelection = false;
            this.treeExports.ImageIndex = 0;
            this.treeExports.ImageList = this.imageList1;
            this.treeExports.Indent = 5;
            this.treeExports.Location = new System.Drawing.Point(10, 10);
            this.treeExports.Name = "treeExports";
            treeNode1.Checked = true;
            treeNode1.ImageIndex = 2;
            treeNode1.Name = "Узел0";
            treeNode1.SelectedImageIndex = 2;
            treeNode1.Text = "Узел0";
            treeNode2.Name = "Узел1";
            treeNode2.Text = "Узел1";
            treeNode3.ForeColor = System.Drawing.Color.Gray;
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "Узел2";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "Узел2";
            this.treeExports.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.treeExports.SelectedImageIndex = 0;
            this.treeExports.ShowLines = false;
            this.treeExports.ShowPlusMinus = false;
            this.treeExports.ShowRootLines = false;
            this.treeExports.Size = new System.Drawing.Size(350, 350);
            this.treeExports.TabIndex = 45;
            this.treeExports.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.lvExports_BeforeCheck);
            this.treeExports.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.lvExports_AfterCheck);
            this.treeExports.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.lvExports_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0 Settings16.png");
            this.imageList1.Images.SetKeyName(1, "1 SettingsNoEnabled16.png");
            this.imageList1.Images.SetKeyName(2, "2 DataBase16.png");
            this.imageList1.Images.SetKeyName(3, "3 DataBaseNoEnabled16.png");
            // 
            // pnExportEnd
            // 
            this.pnExportEnd.Controls.Add(this.lbExportEnd);
            this.pnExportEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExportEnd.Location = new System.Drawing.Point(0, 0);
            this.pnExportEnd.Name = "pnExportEnd";
            this.pnExportEnd.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.pnExportEnd.Size = new System.Drawing.Size(598, 350);
            this.pnExportEnd.TabIndex = 0;
            // 
            // lbExportEnd
            // 
            this.lbExportEnd.AutoSize = true;
            this.lbExportEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExportEnd.Location = new System.Drawing.Point(25, 10);
            this.lbExportEnd.Name = "lbExportEnd";
            this.lbExportEnd.Size = new System.Drawing.Size(282, 13);
            this.lbExportEnd.TabIndex = 0;
            this.lbExportEnd.Text = "Настройки успешно сохранены в файле \'адрес файла\'";
            // 
            // pnImport
            // 
            this.pnImport.Controls.Add(this.lbNoImportFile);
            this.pnImport.Controls.Add(this.lbImportsDescr);
            this.pnImport.Controls.Add(this.lvImports);
            this.pnImport.Controls.Add(this.flowLayoutPanel1);
            this.pnImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnImport.Location = new System.Drawing.Point(0, 0);
            this.pnImport.Name = "pnImport";
            this.pnImport.Padding = new System.Windows.Forms.Padding(10);
            this.pnImport.Size = new System.Drawing.Size(648, 370);
            this.pnImport.TabIndex = 0;
            // 
            // lbNoImportFile
            // 
            this.lbNoImportFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.lbNoImportFile.Location = new System.Drawing.Point(30, 94);
            this.lbNoImportFile.Margin = new System.Windows.Forms.Padding(20);
            this.lbNoImportFile.Name = "lbNoImportFile";
            this.lbNoImportFile.Size = new System.Drawing.Size(307, 206);
            this.lbNoImportFile.TabIndex = 7;
            this.lbNoImportFile.Text = "Нажмите кнопку \"Обзор\" чтобы выбрать файл с настройками";
            this.lbNoImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbImportsDescr
            // 
            this.lbImportsDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbImportsDescr.Location = new System.Drawing.Point(360, 44);
            this.lbImportsDescr.Name = "lbImportsDescr";
            this.lbImportsDescr.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbImportsDescr.Size = new System.Drawing.Size(278, 316);
            this.lbImportsDescr.TabIndex = 3;
            // 
            // lvImports
            // 
            this.lvImports.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.lvImports.CheckBoxes = true;
            this.lvImports.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvImports.FullRowSelect = true;
            this.lvImports.HideSelection = false;
            this.lvImports.ImageIndex = 0;
            this.lvImports.ImageList = this.imageList1;
            this.lvImports.Indent = 5;
            this.lvImports.LineColor = System.Drawing.Color.Empty;
            this.lvImports.Location = new System.Drawing.Point(10, 44);
            this.lvImports.Name = "lvImports";
            this.lvImports.SelectedImageIndex = 0;
            this.lvImports.ShowLines = false;
            this.lvImports.ShowPlusMinus = false;
            this.lvImports.ShowRootLines = false;
            this.lvImports.Size = new System.Drawing.Size(350, 316);
            this.lvImports.TabIndex = 45;
            this.lvImports.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.LvImports_BeforeCheck);
            this.lvImports.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.lvImports_AfterCheck);
            this.lvImports.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.lvImports_AfterSelect);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btOpenImportFile);
            this.flowLayoutPanel1.Controls.Add(this.lbImportFilePath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(628, 34);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // btOpenImportFile
            // 
            this.btOpenImportFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.btOpenImportFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btOpenImportFile.Location = new System.Drawing.Point(0, 3);
            this.btOpenImportFile.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btOpenImportFile.Name = "btOpenImportFile";
            this.btOpenImportFile.Size = new System.Drawing.Size(100, 28);
            this.btOpenImportFile.TabIndex = 5;
            this.btOpenImportFile.Text = "Обзор";
            this.btOpenImportFile.UseVisualStyleBackColor = false;
            this.btOpenImportFile.Click += new System.EventHandler(this.BtOpenImportFile_Click);
            // 
            // lbImportFilePath
            // 
            this.lbImportFilePath.AutoSize = true;
            this.lbImportFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbImportFilePath.Location = new System.Drawing.Point(106, 0);
            this.lbImportFilePath.Name = "lbImportFilePath";
            this.lbImportFilePath.Padding = new System.Windows.Forms.Padding(5, 9, 0, 0);
            this.lbImportFilePath.Size = new System.Drawing.Size(5, 34);
            this.lbImportFilePath.TabIndex = 5;
            // 
            // pnImportEnd
            // 
            this.pnImportEnd.Controls.Add(this.lbImportEnd);
            this.pnImportEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnImportEnd.Location = new System.Drawing.Point(0, 0);
            this.pnImportEnd.Name = "pnImportEnd";
            this.pnImportEnd.Padding = new System.Windows.Forms.Padding(25, 10, 25, 10);
            this.pnImportEnd.Size = new System.Drawing.Size(648, 350);
            this.pnImportEnd.TabIndex = 0;
            // 
            // lbImportEnd
            // 
            this.lbImportEnd.AutoSize = true;
            this.lbImportEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbImportEnd.Location = new System.Drawing.Point(25, 10);
            this.lbImportEnd.Name = "lbImportEnd";
            this.lbImportEnd.Size = new System.Drawing.Size(329, 26);
            this.lbImportEnd.TabIndex = 0;
            this.lbImportEnd.Text = "Настройки успешно загружены из файла.\r\nДля вступления изменений в силу перезапус" +
    "тите приложение.";
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btDo);
            this.pnOkCancel.Controls.Add(this.btNext);
            this.pnOkCancel.Controls.Add(this.btBack);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new System.Drawing.Point(1, 465);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Size = new System.Drawing.Size(648, 34);
            this.pnOkCancel.TabIndex = 1;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btCancel.Location = new System.Drawing.Point(545, 3);
            this.btCancel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(100, 28);
            this.btCancel.TabIndex = 50;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            this.btCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // btDo
            // 
            this.btDo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btDo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btDo.Location = new System.Drawing.Point(442, 3);
            this.btDo.Name = "btDo";
            this.btDo.Size = new System.Drawing.Size(100, 28);
            this.btDo.TabIndex = 0;
            this.btDo.Text = "Выполнить";
            this.btDo.UseVisualStyleBackColor = false;
            this.btDo.Click += new System.EventHandler(this.BtDo_Click);
            // 
            // btNext
            // 
            this.btNext.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btNext.ForeColor = System.Drawing.Color.Black;
            this.btNext.Location = new System.Drawing.Point(336, 3);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(100, 28);
            this.btNext.TabIndex = 10;
            this.btNext.Text = "Далее >";
            this.btNext.UseVisualStyleBackColor = false;
            this.btNext.Click += new System.EventHandler(this.BtNext_Click);
            // 
            // btBack
            // 
            this.btBack.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btBack.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btBack.Location = new System.Drawing.Point(230, 3);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(100, 28);
            this.btBack.TabIndex = 40;
            this.btBack.Text = "< Назад";
            this.btBack.UseVisualStyleBackColor = false;
            this.btBack.Click += new System.EventHandler(this.BtBack_Click);
            // 
            // sepOk
            // 
            this.sepOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(135)))), ((int)(((byte)(144)))));
            this.sepOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sepOk.Location = new System.Drawing.Point(1, 464);
            this.sepOk.Name = "sepOk";
            this.sepOk.Size = new System.Drawing.Size(648, 1);
            this.sepOk.TabIndex = 5;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F);
            this.lbTitle.Location = new System.Drawing.Point(1, 36);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lbTitle.Size = new System.Drawing.Size(370, 31);
            this.lbTitle.TabIndex = 3;
            this.lbTitle.Text = "Вас приветствует мастер Экспорта и Импорта";
            // 
            // lbDescr
            // 
            this.lbDescr.AutoSize = true;
            this.lbDescr.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDescr.Location = new System.Drawing.Point(1, 67);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Padding = new System.Windows.Forms.Padding(5);
            this.lbDescr.Size = new System.Drawing.Size(108, 27);
            this.lbDescr.TabIndex = 4;
            this.lbDescr.Text = "Описание окна";
            // 
            // ExportSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(650, 500);
            this.Controls.Add(this.sepOk);
            this.Controls.Add(this.ppcMain);
            this.Controls.Add(this.pnOkCancel);
            this.Controls.Add(this.sepTitle);
            this.Controls.Add(this.pbTitle);
            this.Controls.Add(this.lbDescr);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbMainTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportSettingsForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Мастер импорта и экспорта настроек";
            ((System.ComponentModel.ISupportInitialize)(this.pbTitle)).EndInit();
            this.ppcMain.ResumeLayout(false);
            this.pnStart.ResumeLayout(false);
            this.pnStart.PerformLayout();
            this.pnExport.ResumeLayout(false);
            this.pnExportEnd.ResumeLayout(false);
            this.pnExportEnd.PerformLayout();
            this.pnImport.ResumeLayout(false);
            this.pnImport.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnImportEnd.ResumeLayout(false);
            this.pnImportEnd.PerformLayout();
            this.pnOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
