/*
 * Lets the user manage named groups of calculation settings: pick a group, add one from the
 * selected group, rename, delete, compare, export or import a group as XML, mark a group for new
 * calculations and reset it to defaults. The constructor takes a working copy of the settings list
 * (CopyInstance), and every handler changes only that copy. SaveSettings then saves the settings
 * and reloads the live instance from the copy. The selected group is held by the embedded data
 * control. Rebuild refreshes the combo box, buttons and checkbox from the list and the selection,
 * and all handlers send exceptions to Error.
 */
namespace StatUs.UI.Views.Settings
{
    using MelteRio;
    using MelteRio.Data;
    using MelteRio.Services;
    using MelteRio.Settings;
    using MelteRio.UI;
    using StatUs.UI.Services;
    using StatUs.UI.Views.Settings.SettingsTree;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    [SettingsPanel("Расчет", 1000)]
    public partial class CtrlSettingsCalculationList : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Working copy of the group list that every handler adds to, removes from or renames in;
        /// the live instance changes only in SaveSettings.
        /// </summary>
        private readonly MelteRio.Settings.SettingsCalculationList settingsList;

        /// <summary>
        /// True while Rebuild fills the controls, so the SelectedIndexChanged and CheckedChanged
        /// events raised by its own assignments return early instead of re-entering.
        /// </summary>
        private bool updating;
        private Button btToDefault;
        private FlowLayoutPanel pnSettingsList;
        private Label lbSettingsName;
        private ComboBox cbSettingsName;
        private Button btSaveSettingsAs;
        private Button btEditSettings;
        private Button btDeleteSettings;
        private ToolTip ttip;
        private FlowLayoutPanel pnToDefault;
        private CheckBox chbIsSettingsCurrent;
        private GroupBox gbSettingsList;
        private Button btCompare;

        /// <summary>
        /// The selected group lives in the embedded data control, so assigning it also changes what
        /// that control edits; the control's Rebuild still has to be called to redraw it.
        /// </summary>
        private MelteRio.Settings.SettingsCalculationData Settings
        {
            get => ctrlSettings.Settings;
            set => ctrlSettings.Settings = value;
        }

        /// <summary>
        /// InitializeComponent must run first so ctrlSettings exists. The Rebuilded handler is
        /// attached after the first Rebuild and before ctrlSettings.Rebuild. IsChanged is then
        /// reset, because that setup sets it to true.
        /// </summary>
        public CtrlSettingsCalculationList()
        {
            try
            {
                this.InitializeComponent();
                this.settingsList = MelteRio.Settings.Settings<MelteRio.Settings.SettingsCalculationList>.CopyInstance;
                this.Settings = this.settingsList.Current;
                this.ctrlSettings.Reload();

                this.Rebuild();
                this.ctrlSettings.Rebuilded += (s, e) =>
                {
                    this.IsChanged = true;
                    // Reset is only offered while the selected group differs from the default
                    // settings, as judged by IsDefault.
                    this.btToDefault.Enabled = !MelteRio.Settings.Settings<MelteRio.Settings.SettingsCalculationList>.IsDefault(this.Settings);
                };
                this.ctrlSettings.Rebuild();
                this.IsChanged = false;
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        /// <summary>
        /// Set to true by every Rebuild and every Rebuilded event; only the end of the constructor
        /// sets it back to false.
        /// </summary>
        public bool IsChanged { get; private set; }

        private void Rebuild()
        {
            try
            {
                if (this.updating) return;
                this.updating = true;

                this.cbSettingsName.Items.Clear();
                // Items are added in list order, so a combo index is also an index into List;
                // cbSettingsName_SelectedIndexChanged relies on this.
                this.cbSettingsName.Items.AddRange(this.settingsList.List.Select(s => s.FullName).ToArray());
                // In DropDownList style, setting Text selects the item with the same text. The
                // selection event this raises is ignored because updating is set.
                this.cbSettingsName.Text = this.Settings.FullName;
                // Delete and compare need at least two groups. So deletion always leaves at least
                // one group, which btDeleteSettings_Click needs when it reads List[0].
                this.btDeleteSettings.Enabled = this.btCompare.Enabled = this.settingsList.List.Count > 1;
                // The checkbox is enabled only when the selected group is not the current one, and
                // is checked only when it is. Example: current "A" and selected "A" gives disabled
                // and checked; selected "B" gives enabled and unchecked. The user can therefore
                // only tick it.
                this.chbIsSettingsCurrent.Checked = !(this.chbIsSettingsCurrent.Enabled = this.Settings.FullName != this.settingsList.CurrentName);
                this.IsChanged = true;
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
            finally
            {
                this.updating = false;
            }
        }

        private void cbSettingsName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.updating) return;

                // The index maps directly to List because of the item order set in Rebuild.
                // Rebuild refreshes the controls, then ctrlSettings.Rebuild redraws the data.
                this.Settings = this.settingsList.List[this.cbSettingsName.SelectedIndex];
                this.Rebuild();
                this.ctrlSettings.Rebuild();
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void btSaveSettingsAs_Click(object sender, EventArgs e)
        {
            try
            {
                var names = this.settingsList.List.Select(s => s.FullName).ToArray();
                using (var editor = new FrmSettingsCalculationEditor(names, true, null, null))
                    if (editor.ShowDialog(this) == DialogResult.OK)
                    {
                        var settings = new MelteRio.Settings.SettingsCalculationData();
                        // The new group copies every parameter of the selected group, takes the
                        // names from the editor and becomes the selected group.
                        MelteRio.Settings.Settings<MelteRio.Settings.SettingsCalculationList>.CopyTo(this.Settings, settings);
                        settings.ShortName = editor.ShortName;
                        settings.FullName = editor.FullName;
                        this.settingsList.List.Add(settings);
                        this.Settings = settings;
                        this.Rebuild();
                    }
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void btEditSettings_Click(object sender, EventArgs e)
        {
            try
            {
                string oldFullName = this.Settings.FullName;
                // Only the names of the other groups are passed; the group being renamed is left
                // out of the list.
                var names = this.settingsList.List.Where(s => s != this.Settings).Select(s => s.FullName).ToArray();
                using (var editor = new FrmSettingsCalculationEditor(names, false, this.Settings.ShortName, this.Settings.FullName))
                    if (editor.ShowDialog(this) == DialogResult.OK)
                    {
                        this.Settings.ShortName = editor.ShortName;
                        this.Settings.FullName = editor.FullName;
                        // The current group is tracked by full name, so renaming it must also
                        // update CurrentName.
                        if (this.settingsList.CurrentName == oldFullName)
                        {
                            this.settingsList.CurrentName = this.Settings.FullName;
                        }
                        this.Rebuild();
                    }
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void btDeleteSettings_Click(object sender, EventArgs e)
        {
            try
            {
                string message = "Вы действительно хотите удалить группу настроек " + this.Settings.FullName + "?";
                // Only Yes goes on; No and Cancel both leave the list unchanged.
                if (MessageService.Question(message, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    return;

                // Removes the first group whose full name matches the selected one.
                var data = this.settingsList.List.First(s => s.FullName == this.Settings.FullName);
                this.settingsList.List.Remove(data);

                if (this.settingsList.CurrentName == this.Settings.FullName)
                {
                    // If the deleted group was the current one, the first remaining group becomes
                    // current. Either way, the selection moves to List[0].
                    this.settingsList.CurrentName = this.settingsList.List[0].FullName;
                }
                this.Settings = this.settingsList.List[0];
                this.Rebuild();
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void btCompare_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new FrmSettingsCalculationCompare())
                {
                    // The dialog is given the working list, so edits not yet saved are compared as
                    // well.
                    dlg.Init(new CommonData(), this.settingsList.List);
                    dlg.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }
        
        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                var info = new XmlDocumentInfo();
                using (var saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = info.Filter;
                    saveFileDialog.DefaultExt = info.Ext;
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.Title = "Сохранить " + info.LowerDocText + " как";
                    saveFileDialog.OverwritePrompt = true;
                    saveFileDialog.CheckPathExists = true;
                    // The suggested file name is the group's full name; only the selected group is
                    // written.
                    saveFileDialog.FileName = this.Settings.FullName;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        XMLSerializer.Save(saveFileDialog.FileName, this.Settings);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            try
            {
                var info = new XmlDocumentInfo();
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = info.Filter;
                    openFileDialog.DefaultExt = info.Ext;
                    openFileDialog.AddExtension = true;
                    openFileDialog.Title = "Открыть " + info.LowerDocText;
                    openFileDialog.Multiselect = false;
                    openFileDialog.CheckPathExists = true;
                    openFileDialog.CheckFileExists = true;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        var settings = XMLSerializer.Load<MelteRio.Settings.SettingsCalculationData>(openFileDialog.FileName);
                        // GetNewName is given a test that a candidate full name is not used by any
                        // group, so a colliding imported name is changed.
                        settings.FullName = MelteRio.StringMethods.GetNewName(settings.FullName, f => this.settingsList.List.All(s => s.FullName != f));
                        // The short name is built from the new full name, tested against the
                        // existing short names. The imported group is added but the selection
                        // stays as it was.
                        settings.ShortName = MelteRio.StringMethods.GetNewName(settings.FullName, f => this.settingsList.List.All(s => s.ShortName != f));

                        this.settingsList.List.Add(settings);
                        this.Rebuild();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void chbIsSettingsCurrent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The user can only tick the checkbox, because it is disabled while checked. A
                // change therefore always means making the selected group the current one.
                if (this.updating) return;

                this.settingsList.CurrentName = this.Settings.FullName;
                this.Rebuild();
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void btToDefault_Click(object sender, EventArgs e)
        {
            try
            {
                var saveData = this.Settings;
                // Builds a new default data object that keeps only the two names, then swaps it
                // into the list entry with the same full name so the list holds the new object.
                this.Settings = new MelteRio.Settings.SettingsCalculationData() { ShortName = saveData.ShortName, FullName = saveData.FullName };
                for (int i = 0; i < this.settingsList.List.Count; i++)
                {
                    if (this.settingsList.List[i].FullName == this.Settings.FullName)
                    {
                        this.settingsList.List[i] = this.Settings;
                    }
                }

                this.Rebuild();
                this.ctrlSettings.Rebuild();
                // Brings the reset button back into view after the data control has been redrawn.
                this.ScrollControlIntoView(this.btToDefault);
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        public void SaveSettings()
        {
            try
            {
                // Saves the settings first, then reloads the live instance from the working copy
                // so the rest of the program sees the edits.
                MelteRio.Settings.Settings<MelteRio.Settings.SettingsCalculationList>.Save();
                MelteRio.Settings.Settings<MelteRio.Settings.SettingsCalculationList>.Instance.Reload(this.settingsList);
            }
            catch (Exception ex)
            {
                this.Error(ex);
            }
        }

        private void Error(Exception ex)
        {
            // Sends every exception caught in this control to BugService, with the control as the
            // source.
            BugService.Report(this, ex);
        }
    }
}
