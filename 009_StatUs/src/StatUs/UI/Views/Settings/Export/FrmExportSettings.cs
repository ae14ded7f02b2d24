/*
 * Runs a step-by-step dialog that exports settings entries to a file or imports them from one.
 * Each step assigns a new state object, switches the visible panel and calls Rebuild, which copies
 * the state's title, description and button flags onto the controls. The Next, Back and Do buttons
 * forward to whichever state is current. Export and import both show the file's settings entries
 * as checkable tree nodes whose Tag holds the entry, so checking a node writes straight back to
 * that entry. BinarySerializer saves the export file and loads the import file.
 */
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace StatUs.UI.Views.Settings.Export
{
    public partial class FrmExportSettings : NoBorderForm, IExportSettingsForm
    {
        /// <summary>
        /// Static, so every instance shares it; it supplies the save dialog's filter and extension
        /// and runs the open dialog for imports.
        /// </summary>
        private static readonly FileManager fileManager = new FileManager((IDocumentInfo)new DocumentInfoSettings());
        private BaseState state;
        private ExportFile exportFile;
        private ExportFile importFile;
        /// <summary>
        /// Set only while Rebuild runs; the AfterCheck handlers return early while it is set.
        /// </summary>
        private bool updating = false;

        public ExportOrImport ExportOrImport { get; private set; }

        public FrmExportSettings()
        {
            this.InitializeComponent();
            this.ShowStart();
        }

        public FrmExportSettings(string filePath)
          : this()
        {
            // Runs after the default constructor has already shown the start step, then loads the
            // given file and jumps to the import step.
            this.OpenImports(filePath);
            this.ShowImport();
            // Must follow ShowImport, because Rebuild there sets btBack from the state and would
            // otherwise re-enable it.
            this.btBack.Enabled = false;
            // Do is enabled only if the loaded file has at least one checked entry.
            this.btDo.Enabled = this.importFile.Settings.Any<ExportFileSettings>((Func<ExportFileSettings, bool>)(x => x.Checked));
            this.btDo.Select();
        }

        public void ShowStart()
        {
            this.state = (BaseState)new StartState(this);
            this.ppcMain.SelectedPanel = this.pnStart;
            this.Rebuild();
            this.btNext.Select();
        }

        public void ShowExport()
        {
            // A fresh ExportFile on each visit, so check choices from an earlier visit are
            // dropped.
            this.exportFile = new ExportFile();
            this.treeExports.Nodes.Clear();
            foreach (ExportFileSettings setting in this.exportFile.Settings)
            {
                TreeNode node = this.treeExports.Nodes.Add(setting.Name);
                node.Checked = setting.Checked;
                node.Tag = (object)setting;
            }
            // Nodes[0] throws if the settings list is empty.
            this.treeExports.SelectedNode = this.treeExports.Nodes[0];
            this.state = (BaseState)new ExportState(this);
            this.ppcMain.SelectedPanel = this.pnExport;
            this.Rebuild();
            this.btDo.Select();
        }

        public void Export()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                IDocumentInfo documentInfo = FrmExportSettings.fileManager.DocumentInfo;
                saveFileDialog.Filter = documentInfo.Filter;
                saveFileDialog.DefaultExt = documentInfo.Ext;
                saveFileDialog.AddExtension = true;
                saveFileDialog.Title = "Сохранить " + documentInfo.LowerDocText + " как";
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.CheckPathExists = true;
                // On cancel the state and panel stay on the export step.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                // The whole ExportFile is written, unchecked entries included, with their Checked
                // flags, so an import of this file starts with the same nodes checked.
                BinarySerializer.Save<ExportFile>(saveFileDialog.FileName, this.exportFile);
                this.lbExportEnd.Text = "Настройки сохранены в файле " + saveFileDialog.FileName;
                this.state = (BaseState)new ExportEndState(this);
                this.ppcMain.SelectedPanel = this.pnExportEnd;
                this.Rebuild();
            }
        }

        public void ShowImport()
        {
            this.state = (BaseState)new ImportState(this);
            this.ppcMain.SelectedPanel = this.pnImport;
            this.Rebuild();
            this.btOpenImportFile.Select();
        }

        public void Import()
        {
            // Pressing Do before any file is loaded does nothing and stays on the import step.
            if (this.importFile == null)
                return;
            foreach (ExportFileSettings file in this.importFile.Settings)
            {
                // Only checked entries are reloaded; unchecked ones are left as they are.
                if (file.Checked)
                    file.Settings.Reload();
            }
            this.state = (BaseState)new ImportEndState(this);
            this.ppcMain.SelectedPanel = this.pnImportEnd;
            this.Rebuild();
        }

        /// <summary>
        /// Explicit interface member, so code that holds only an IExportSettingsForm can close the
        /// form.
        /// </summary>
        void IExportSettingsForm.Close()
        {
            this.Close();
        }

        private void Rebuild()
        {
            this.updating = true;
            // Assigning Checked can raise the CheckedChanged handlers, which only reassign the
            // value just read.
            this.btIsExport.Checked = this.ExportOrImport == ExportOrImport.Export;
            this.btIsImport.Checked = this.ExportOrImport == ExportOrImport.Import;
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
            // Stores the chosen direction; Rebuild reads it back to set both radio buttons.
            this.ExportOrImport = ExportOrImport.Export;
        }

        private void BtIsImport_CheckedChanged(object sender, EventArgs e)
        {
            this.ExportOrImport = ExportOrImport.Import;
        }

        private void lvExports_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (this.updating)
                return;
        }

        private void lvExports_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (this.updating)
                return;
            ExportFileSettings tag = e.Node.Tag as ExportFileSettings;
            if (tag != null)
                tag.Checked = e.Node.Checked;
            // For example, unchecking the last checked node disables Do, and checking any node
            // enables it again.
            this.btDo.Enabled = this.exportFile.Settings.Any<ExportFileSettings>((Func<ExportFileSettings, bool>)(x => x.Checked));
            this.btDo.Select();
        }

        private void lvExports_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void BtOpenImportFile_Click(object sender, EventArgs e)
        {
            // A null result means the dialog was cancelled; when several paths come back, only the
            // first is used.
            string[] openingFilePathsByDialog = fileManager.GetOpeningFilePathsByDialog();
            if (openingFilePathsByDialog == null)
                return;
            this.OpenImports(openingFilePathsByDialog[0]);
        }

        private void OpenImports(string filePath)
        {
            // Replaces any file loaded earlier, and its tree is rebuilt from scratch.
            this.importFile = BinarySerializer.Load<ExportFile>(filePath);
            this.lvImports.Nodes.Clear();
            foreach (ExportFileSettings setting in this.importFile.Settings)
            {
                TreeNode node = this.lvImports.Nodes.Add(setting.Name);
                node.Checked = setting.Checked;
                node.Tag = (object)setting;
            }
            // As on export, an empty settings list makes Nodes[0] throw.
            this.lvImports.SelectedNode = this.lvImports.Nodes[0];
            // Hides the placeholder label once a file is loaded.
            this.lbNoImportFile.Visible = false;
            this.lbImportFilePath.Text = filePath;
        }

        private void LvImports_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (this.updating)
                return;
        }

        private void lvImports_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (this.updating)
                return;
            ExportFileSettings tag = e.Node.Tag as ExportFileSettings;
            if (tag != null)
                tag.Checked = e.Node.Checked;
            // Checks against the loaded import file, not the export file.
            this.btDo.Enabled = this.importFile.Settings.Any<ExportFileSettings>((Func<ExportFileSettings, bool>)(x => x.Checked));
            this.btDo.Select();
        }

        private void lvImports_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            // The current state decides which step comes next.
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
            // Closes at once whatever the current state is.
            this.Close();
        }
    }
}
