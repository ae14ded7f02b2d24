namespace StatUs.UI.Views.Settings
{
    partial class CtrlSettingsCalculationList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btToDefault = new System.Windows.Forms.Button();
            this.pnSettingsList = new System.Windows.Forms.FlowLayoutPanel();
            this.lbSettingsName = new System.Windows.Forms.Label();
            this.cbSettingsName = new System.Windows.Forms.ComboBox();
            this.btEditSettings = new System.Windows.Forms.Button();
            this.btSaveSettingsAs = new System.Windows.Forms.Button();
            this.btDeleteSettings = new System.Windows.Forms.Button();
            this.btCompare = new System.Windows.Forms.Button();
            this.chbIsSettingsCurrent = new System.Windows.Forms.CheckBox();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.pnToDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.gbSettingsList = new System.Windows.Forms.GroupBox();
            this.ctrlSettings = new StatUs.UI.Views.Settings.CtrlSettingsCalculationData();
            this.btSave = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.pnSettingsList.SuspendLayout();
            this.pnToDefault.SuspendLayout();
            this.gbSettingsList.SuspendLayout();
            this.SuspendLayout();
            // 
            // btToDefault
            // 
            this.btToDefault.AutoSize = true;
            this.btToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToDefault.FlatAppearance.BorderSize = 0;
            this.btToDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btToDefault.Location = new System.Drawing.Point(3, 3);
            this.btToDefault.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.btToDefault.MaximumSize = new System.Drawing.Size(155, 0);
            this.btToDefault.Name = "btToDefault";
            this.btToDefault.Size = new System.Drawing.Size(118, 26);
            this.btToDefault.TabIndex = 6;
            this.btToDefault.Text = "По умолчанию";
            this.ttip.SetToolTip(this.btToDefault, "Присвоить выбранной группе настроек параметры по умолчанию");
            this.btToDefault.UseVisualStyleBackColor = false;
            this.btToDefault.Click += new System.EventHandler(this.btToDefault_Click);
            // 
            // pnSettingsList
            // 
            this.pnSettingsList.AutoSize = true;
            this.pnSettingsList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSettingsList.Controls.Add(this.lbSettingsName);
            this.pnSettingsList.Controls.Add(this.cbSettingsName);
            this.pnSettingsList.Controls.Add(this.btEditSettings);
            this.pnSettingsList.Controls.Add(this.btSaveSettingsAs);
            this.pnSettingsList.Controls.Add(this.btSave);
            this.pnSettingsList.Controls.Add(this.btOpen);
            this.pnSettingsList.Controls.Add(this.btCompare);
            this.pnSettingsList.Controls.Add(this.btDeleteSettings);
            this.pnSettingsList.Controls.Add(this.chbIsSettingsCurrent);
            this.pnSettingsList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnSettingsList.Location = new System.Drawing.Point(3, 20);
            this.pnSettingsList.Margin = new System.Windows.Forms.Padding(0);
            this.pnSettingsList.Name = "pnSettingsList";
            this.pnSettingsList.Size = new System.Drawing.Size(989, 60);
            this.pnSettingsList.TabIndex = 3;
            // 
            // lbSettingsName
            // 
            this.lbSettingsName.AutoSize = true;
            this.lbSettingsName.ForeColor = System.Drawing.Color.Black;
            this.lbSettingsName.Location = new System.Drawing.Point(7, 7);
            this.lbSettingsName.Margin = new System.Windows.Forms.Padding(7);
            this.lbSettingsName.Name = "lbSettingsName";
            this.lbSettingsName.Size = new System.Drawing.Size(186, 17);
            this.lbSettingsName.TabIndex = 0;
            this.lbSettingsName.Text = "Выберите группу настроек";
            // 
            // cbSettingsName
            // 
            this.cbSettingsName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSettingsName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSettingsName.FormattingEnabled = true;
            this.cbSettingsName.Location = new System.Drawing.Point(205, 5);
            this.cbSettingsName.Margin = new System.Windows.Forms.Padding(5);
            this.cbSettingsName.Name = "cbSettingsName";
            this.cbSettingsName.Size = new System.Drawing.Size(250, 24);
            this.cbSettingsName.TabIndex = 1;
            this.cbSettingsName.SelectedIndexChanged += new System.EventHandler(this.cbSettingsName_SelectedIndexChanged);
            // 
            // btEditSettings
            // 
            this.btEditSettings.AutoSize = true;
            this.btEditSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btEditSettings.FlatAppearance.BorderSize = 0;
            this.btEditSettings.ForeColor = System.Drawing.Color.Black;
            this.btEditSettings.Image = global::StatUs.UI.Properties.Resources.Edit16;
            this.btEditSettings.Location = new System.Drawing.Point(463, 4);
            this.btEditSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btEditSettings.Name = "btEditSettings";
            this.btEditSettings.Padding = new System.Windows.Forms.Padding(2);
            this.btEditSettings.Size = new System.Drawing.Size(26, 26);
            this.btEditSettings.TabIndex = 3;
            this.ttip.SetToolTip(this.btEditSettings, "Редактировать имя выбранной группы настроек");
            this.btEditSettings.UseVisualStyleBackColor = true;
            this.btEditSettings.Click += new System.EventHandler(this.btEditSettings_Click);
            // 
            // btSaveSettingsAs
            // 
            this.btSaveSettingsAs.AutoSize = true;
            this.btSaveSettingsAs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSaveSettingsAs.FlatAppearance.BorderSize = 0;
            this.btSaveSettingsAs.ForeColor = System.Drawing.Color.Black;
            this.btSaveSettingsAs.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btSaveSettingsAs.Location = new System.Drawing.Point(495, 4);
            this.btSaveSettingsAs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btSaveSettingsAs.Name = "btSaveSettingsAs";
            this.btSaveSettingsAs.Padding = new System.Windows.Forms.Padding(2);
            this.btSaveSettingsAs.Size = new System.Drawing.Size(26, 26);
            this.btSaveSettingsAs.TabIndex = 2;
            this.ttip.SetToolTip(this.btSaveSettingsAs, "Добавить новую группу настроек на основе текущих параметров.\r\nЕсли у Вас две и бол" +
        "ее группы настроек, Вы сможете быстро переключаться между ними в процессе расчета" +
        ".");
            this.btSaveSettingsAs.UseVisualStyleBackColor = true;
            this.btSaveSettingsAs.Click += new System.EventHandler(this.btSaveSettingsAs_Click);
            // 
            // btDeleteSettings
            // 
            this.btDeleteSettings.AutoSize = true;
            this.btDeleteSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDeleteSettings.FlatAppearance.BorderSize = 0;
            this.pnSettingsList.SetFlowBreak(this.btDeleteSettings, true);
            this.btDeleteSettings.ForeColor = System.Drawing.Color.Black;
            this.btDeleteSettings.Image = global::StatUs.UI.Properties.Resources.Close16Red;
            this.btDeleteSettings.Location = new System.Drawing.Point(623, 4);
            this.btDeleteSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btDeleteSettings.Name = "btDeleteSettings";
            this.btDeleteSettings.Padding = new System.Windows.Forms.Padding(2);
            this.btDeleteSettings.Size = new System.Drawing.Size(26, 26);
            this.btDeleteSettings.TabIndex = 4;
            this.ttip.SetToolTip(this.btDeleteSettings, "Удалить выбранную группу настроек");
            this.btDeleteSettings.UseVisualStyleBackColor = true;
            this.btDeleteSettings.Click += new System.EventHandler(this.btDeleteSettings_Click);
            // 
            // btCompare
            // 
            this.btCompare.AutoSize = true;
            this.btCompare.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCompare.FlatAppearance.BorderSize = 0;
            this.btCompare.ForeColor = System.Drawing.Color.Black;
            this.btCompare.Image = global::StatUs.UI.Properties.Resources.CloneFileIcon;
            this.btCompare.Location = new System.Drawing.Point(591, 4);
            this.btCompare.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btCompare.Name = "btCompare";
            this.btCompare.Padding = new System.Windows.Forms.Padding(2);
            this.btCompare.Size = new System.Drawing.Size(26, 26);
            this.btCompare.TabIndex = 8;
            this.ttip.SetToolTip(this.btCompare, "Перейти в окно сравнения групп настроек расчётов");
            this.btCompare.UseVisualStyleBackColor = true;
            this.btCompare.Click += new System.EventHandler(this.btCompare_Click);
            // 
            // chbIsSettingsCurrent
            // 
            this.chbIsSettingsCurrent.AutoSize = true;
            this.chbIsSettingsCurrent.FlatAppearance.BorderSize = 0;
            this.chbIsSettingsCurrent.ForeColor = System.Drawing.Color.Black;
            this.chbIsSettingsCurrent.Location = new System.Drawing.Point(3, 36);
            this.chbIsSettingsCurrent.Name = "chbIsSettingsCurrent";
            this.chbIsSettingsCurrent.Size = new System.Drawing.Size(220, 21);
            this.chbIsSettingsCurrent.TabIndex = 7;
            this.chbIsSettingsCurrent.Text = "Применять к новым расчетам";
            this.ttip.SetToolTip(this.chbIsSettingsCurrent, "Применять выбранную группу настроек по умолчанию ко всем новым расчетам.\r\nЕсли у Ва" +
        "с две и более группы настроек, Вы сможете быстро переключаться между ними в проц" +
        "ессе расчета.");
            this.chbIsSettingsCurrent.UseVisualStyleBackColor = true;
            this.chbIsSettingsCurrent.CheckedChanged += new System.EventHandler(this.chbIsSettingsCurrent_CheckedChanged);
            // 
            // pnToDefault
            // 
            this.pnToDefault.AutoSize = true;
            this.pnToDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnToDefault.Controls.Add(this.btToDefault);
            this.pnToDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnToDefault.Location = new System.Drawing.Point(0, 768);
            this.pnToDefault.Name = "pnToDefault";
            this.pnToDefault.Size = new System.Drawing.Size(995, 32);
            this.pnToDefault.TabIndex = 17;
            // 
            // gbSettingsList
            // 
            this.gbSettingsList.AutoSize = true;
            this.gbSettingsList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbSettingsList.Controls.Add(this.pnSettingsList);
            this.gbSettingsList.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSettingsList.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gbSettingsList.Location = new System.Drawing.Point(0, 0);
            this.gbSettingsList.Name = "gbSettingsList";
            this.gbSettingsList.Size = new System.Drawing.Size(995, 83);
            this.gbSettingsList.TabIndex = 8;
            this.gbSettingsList.TabStop = false;
            this.gbSettingsList.Text = "Выбранная группа настроек";
            // 
            // ctrlSettings
            // 
            this.ctrlSettings.AutoScroll = true;
            this.ctrlSettings.AutoSize = true;
            this.ctrlSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSettings.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlSettings.Font = new System.Drawing.Font("Tahoma", 10F);
            this.ctrlSettings.Location = new System.Drawing.Point(0, 83);
            this.ctrlSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctrlSettings.Name = "ctrlSettings";
            this.ctrlSettings.Settings = null;
            this.ctrlSettings.Size = new System.Drawing.Size(995, 134);
            this.ctrlSettings.TabIndex = 18;
            // 
            // btSave
            // 
            this.btSave.AutoSize = true;
            this.btSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSave.FlatAppearance.BorderSize = 0;
            this.btSave.ForeColor = System.Drawing.Color.Black;
            this.btSave.Image = global::StatUs.UI.Properties.Resources.SaveAsFileIcon;
            this.btSave.Location = new System.Drawing.Point(527, 4);
            this.btSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btSave.Name = "btSave";
            this.btSave.Padding = new System.Windows.Forms.Padding(2);
            this.btSave.Size = new System.Drawing.Size(26, 26);
            this.btSave.TabIndex = 9;
            this.ttip.SetToolTip(this.btSave, "Сохранить текущую группу настроек в файл");
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btOpen
            // 
            this.btOpen.AutoSize = true;
            this.btOpen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOpen.FlatAppearance.BorderSize = 0;
            this.btOpen.ForeColor = System.Drawing.Color.Black;
            this.btOpen.Image = global::StatUs.UI.Properties.Resources.OpenFileIcon;
            this.btOpen.Location = new System.Drawing.Point(559, 4);
            this.btOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btOpen.Name = "btOpen";
            this.btOpen.Padding = new System.Windows.Forms.Padding(2);
            this.btOpen.Size = new System.Drawing.Size(26, 26);
            this.btOpen.TabIndex = 10;
            this.ttip.SetToolTip(this.btOpen, "Добавить группу настроек из файла");
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // CtrlSettingsCalculationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ctrlSettings);
            this.Controls.Add(this.gbSettingsList);
            this.Controls.Add(this.pnToDefault);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CtrlSettingsCalculationList";
            this.Size = new System.Drawing.Size(995, 800);
            this.pnSettingsList.ResumeLayout(false);
            this.pnSettingsList.PerformLayout();
            this.pnToDefault.ResumeLayout(false);
            this.pnToDefault.PerformLayout();
            this.gbSettingsList.ResumeLayout(false);
            this.gbSettingsList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btOpen;
        private CtrlSettingsCalculationData ctrlSettings;
    }
}
