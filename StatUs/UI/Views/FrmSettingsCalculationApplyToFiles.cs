/*
 * Shows a checklist of open work forms after the calculation settings change and, on Apply, passes
 * the settings current at that moment to each checked form's ReloadCalcSettings. The constructor
 * fills lvFiles and stores each IWorkForm in its row's Tag. btOk_Click reads those Tags back, so
 * each row and its Tag must stay paired. The bulk buttons set every checkbox, the help button
 * toggles a hidden explanation panel, and resizing recaps label widths. Every event handler
 * reports exceptions through MessageService.Error instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MelteRio;
using MelteRio.Settings;
using MelteRio.UI;

namespace StatUs.UI.Views
{
    public class FrmSettingsCalculationApplyToFiles : Form
    {
        private Label lbInfo;
        private FlowLayoutPanel pnOkCancel;
        private Button btCancel;
        private Button btOk;
        private FlowLayoutPanel pnTop;
        private Button btSelectAll;
        private Button btCancelAll;
        private Button btHelp;
        private Label lbHelp;
        private Panel pnHelp;
        private Label label1;
        private Label label3;
        private Label label2;
        private Label lbTitleHelp;
        private PictureBox pictureBox1;
        private Label lbInfo2;
        private ListView lvFiles;
        private ColumnHeader colName;
        private ColumnHeader colPath;
        private IContainer components = null;

        /// <summary>
        /// Errors are reported instead of thrown, so the dialog still opens, possibly with only
        /// part of the list filled.
        /// </summary>
        public FrmSettingsCalculationApplyToFiles(List<IWorkForm> forms)
        {
            try
            {
                InitializeComponent();

                // Used here only for the FullName shown in the prompt.
                var st = Settings<SettingsCalculationList>.Instance.Current;

                lbInfo2.Text = $"Выберите для каких файлов выполнить пересчёт в соответствии с новыми настройками.\nПолное имя новых настроек: {st.FullName}.";

                // A null list makes this foreach throw, which the catch reports, so the dialog
                // opens with no rows.
                foreach (var item in forms)
                {
                    var fc = item.FileCategory;

                    var lvi = lvFiles.Items.Add(item.Text);
                    lvi.Tag = item;
                    // Every file starts checked, so Apply with no changes reloads all listed
                    // files.
                    lvi.Checked = true;
                    // Only saved files have a real path to show.
                    lvi.SubItems.Add(fc == FileCategory.Open ? item.FileName : "Файл не сохранён на жёстком диске");

                    // Only New and Clone get a name suffix. Every category other than Open also
                    // gets the not-saved text in the path column.
                    if (fc == FileCategory.New)
                        lvi.Text += " [новый файл]";

                    if (fc == FileCategory.Clone)
                        lvi.Text += " [дубликат]";
                }

            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void btSelectAll_Click(object sender, EventArgs e) => SetAllChecked(true);

        private void btCancelAll_Click(object sender, EventArgs e) => SetAllChecked(false);

        /// <summary>
        /// With no rows this does nothing.
        /// </summary>
        private void SetAllChecked(bool value)
        {
            try
            {
                foreach (ListViewItem item in lvFiles.Items)
                {
                    item.Checked = value;
                }
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        /// <summary>
        /// btOk carries DialogResult.OK, so a modal dialog closes once this click is handled. A
        /// reload that throws ends the loop, and any checked forms after it are not reloaded.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings are read at click time, so whatever is current when Apply is pressed is
                // applied.
                var st = Settings<SettingsCalculationList>.Instance.Current;

                foreach (ListViewItem item in lvFiles.Items)
                {
                    // Only items carrying an IWorkForm in Tag, as set in the constructor, are
                    // reloaded; unchecked items are left as they are.
                    if (item.Checked && item.Tag is IWorkForm f)
                    {
                        f.ReloadCalcSettings(st);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            try
            {
                pnHelp.Visible = !pnHelp.Visible;
                // The button highlight follows the panel's visibility.
                btHelp.BackColor = pnHelp.Visible ? Color.White : this.BackColor;
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void ApplyCalcSettingToFilesForm_Resize(object sender, EventArgs e)
        {
            try
            {
                // Starting at the form itself caps every label in the whole control tree.
                SetMaximumSize(this);
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void SetMaximumSize(Control control)
        {
            foreach (Control item in control.Controls)
            {
                if (item is Label l)
                {
                    // Height 0 leaves height unbounded, so AutoSize labels wrap to the form width
                    // and grow downward; a form 710 wide gives labels 695.
                    l.MaximumSize = new Size(this.Width - 15, 0);
                }

                // Recursion reaches labels nested in panels, such as the help texts inside pnHelp.
                SetMaximumSize(item);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking runs in reverse Controls.Add order. lbInfo is added last, so it sits topmost,
        /// above lbInfo2 and pnTop. pnOkCancel docks to the bottom edge, with pnHelp stacked above
        /// it. lvFiles is added first with Fill, so it takes whatever space is left between them.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmSettingsCalculationApplyToFiles));
            this.lbInfo = new Label();
            this.pnOkCancel = new FlowLayoutPanel();
            this.btCancel = new Button();
            this.btOk = new Button();
            this.pnTop = new FlowLayoutPanel();
            this.btSelectAll = new Button();
            this.btCancelAll = new Button();
            this.btHelp = new Button();
            this.lbHelp = new Label();
            this.pnHelp = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lbTitleHelp = new Label();
            this.lbInfo2 = new Label();
            this.lvFiles = new ListView();
            this.colName = new ColumnHeader();
            this.colPath = new ColumnHeader();
            this.pnOkCancel.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnHelp.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.Dock = DockStyle.Top;
            this.lbInfo.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lbInfo.Location = new Point(0, 0);
            this.lbInfo.Margin = new Padding(4, 0, 4, 0);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Padding = new Padding(10, 10, 10, 5);
            this.lbInfo.Size = new Size(694, 40);
            this.lbInfo.TabIndex = 47;
            this.lbInfo.Text = "Настройки расчёта были изменены.";
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = Color.Gainsboro;
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btOk);
            this.pnOkCancel.Dock = DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new Point(0, 827);
            this.pnOkCancel.Margin = new Padding(4, 5, 4, 5);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Size = new Size(694, 34);
            this.pnOkCancel.TabIndex = 48;
            // 
            // btCancel
            // 
            this.btCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btCancel.BackColor = Color.WhiteSmoke;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.FlatStyle = FlatStyle.System;
            this.btCancel.Location = new Point(561, 3);
            this.btCancel.Margin = new Padding(0, 3, 3, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(130, 28);
            this.btCancel.TabIndex = 50;
            this.btCancel.Text = "Не применять";
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            this.btOk.BackColor = Color.WhiteSmoke;
            this.btOk.DialogResult = DialogResult.OK;
            this.btOk.FlatStyle = FlatStyle.System;
            this.btOk.Location = new Point(428, 3);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(130, 28);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Применить";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new EventHandler(this.btOk_Click);
            // 
            // pnTop
            // 
            this.pnTop.AutoSize = true;
            this.pnTop.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnTop.BackColor = Color.Gainsboro;
            this.pnTop.Controls.Add(this.btSelectAll);
            this.pnTop.Controls.Add(this.btCancelAll);
            this.pnTop.Controls.Add(this.btHelp);
            this.pnTop.Dock = DockStyle.Top;
            this.pnTop.Location = new Point(0, 95);
            this.pnTop.Margin = new Padding(4, 5, 4, 5);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new Size(694, 34);
            this.pnTop.TabIndex = 51;
            // 
            // btSelectAll
            // 
            this.btSelectAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btSelectAll.BackColor = Color.WhiteSmoke;
            this.btSelectAll.FlatStyle = FlatStyle.System;
            this.btSelectAll.ForeColor = Color.Black;
            this.btSelectAll.Location = new Point(3, 3);
            this.btSelectAll.Name = "btSelectAll";
            this.btSelectAll.Size = new Size(130, 28);
            this.btSelectAll.TabIndex = 10;
            this.btSelectAll.Text = "Выбрать всё";
            this.btSelectAll.UseVisualStyleBackColor = false;
            this.btSelectAll.Click += new EventHandler(this.btSelectAll_Click);
            // 
            // btCancelAll
            // 
            this.btCancelAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btCancelAll.BackColor = Color.WhiteSmoke;
            this.btCancelAll.FlatStyle = FlatStyle.System;
            this.btCancelAll.Location = new Point(139, 3);
            this.btCancelAll.Name = "btCancelAll";
            this.btCancelAll.Size = new Size(130, 28);
            this.btCancelAll.TabIndex = 40;
            this.btCancelAll.Text = "Отменить всё";
            this.btCancelAll.UseVisualStyleBackColor = false;
            this.btCancelAll.Click += new EventHandler(this.btCancelAll_Click);
            // 
            // btHelp
            // 
            this.btHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btHelp.FlatAppearance.BorderColor = Color.DarkGray;
            this.btHelp.FlatStyle = FlatStyle.Flat;
            this.btHelp.Image = Properties.Resources.HelpIcon;
            this.btHelp.ImageAlign = ContentAlignment.MiddleLeft;
            this.btHelp.Location = new Point(275, 3);
            this.btHelp.Name = "btHelp";
            this.btHelp.Padding = new Padding(5, 0, 0, 0);
            this.btHelp.Size = new Size(130, 28);
            this.btHelp.TabIndex = 52;
            this.btHelp.Text = "Справка";
            this.btHelp.UseVisualStyleBackColor = false;
            this.btHelp.Click += new EventHandler(this.btHelp_Click);
            // 
            // lbHelp
            // 
            this.lbHelp.AutoSize = true;
            this.lbHelp.Dock = DockStyle.Top;
            this.lbHelp.Location = new Point(0, 31);
            this.lbHelp.Margin = new Padding(4, 0, 4, 0);
            this.lbHelp.MaximumSize = new Size(694, 0);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Padding = new Padding(10, 10, 10, 5);
            this.lbHelp.Size = new Size(692, 75);
            this.lbHelp.TabIndex = 53;
            this.lbHelp.Text = resources.GetString("lbHelp.Text");
            this.lbHelp.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnHelp
            // 
            this.pnHelp.AutoSize = true;
            this.pnHelp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnHelp.Controls.Add(this.pictureBox1);
            this.pnHelp.Controls.Add(this.label1);
            this.pnHelp.Controls.Add(this.label3);
            this.pnHelp.Controls.Add(this.label2);
            this.pnHelp.Controls.Add(this.lbHelp);
            this.pnHelp.Controls.Add(this.lbTitleHelp);
            this.pnHelp.Dock = DockStyle.Bottom;
            this.pnHelp.Location = new Point(0, 326);
            this.pnHelp.Name = "pnHelp";
            this.pnHelp.Size = new Size(694, 501);
            this.pnHelp.TabIndex = 54;
            this.pnHelp.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Image = Properties.Resources.ApplyCalcSettings;
            this.pictureBox1.Location = new Point(0, 301);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(694, 200);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 58;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Top;
            this.label1.ImageAlign = ContentAlignment.MiddleRight;
            this.label1.Location = new Point(0, 246);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.MaximumSize = new Size(694, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(10, 5, 10, 10);
            this.label1.Size = new Size(639, 55);
            this.label1.TabIndex = 57;
            this.label1.Text = "Если Вы не хотите делать выбор сейчас, то Вы всегда можете это сделать при помощи соответствующего меню на верхней панели у открытого файла.";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Top;
            this.label3.Location = new Point(0, 156);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.MaximumSize = new Size(694, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(10, 5, 10, 5);
            this.label3.Size = new Size(674, 90);
            this.label3.TabIndex = 56;
            this.label3.Text = resources.GetString("label3.Text");
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Top;
            this.label2.Location = new Point(0, 106);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.MaximumSize = new Size(694, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(10, 5, 10, 5);
            this.label2.Size = new Size(667, 50);
            this.label2.TabIndex = 55;
            this.label2.Text = "К примеру, если мы изменим настройки и откроем файл, созданный в прошлом году, который точно имел решения, то сегодня программа могла бы показать что решений нет.";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbTitleHelp
            // 
            this.lbTitleHelp.AutoSize = true;
            this.lbTitleHelp.Dock = DockStyle.Top;
            this.lbTitleHelp.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lbTitleHelp.Location = new Point(0, 0);
            this.lbTitleHelp.Name = "lbTitleHelp";
            this.lbTitleHelp.Padding = new Padding(10, 10, 10, 0);
            this.lbTitleHelp.Size = new Size(92, 31);
            this.lbTitleHelp.TabIndex = 54;
            this.lbTitleHelp.Text = "Справка";
            // 
            // lbInfo2
            // 
            this.lbInfo2.AutoSize = true;
            this.lbInfo2.Dock = DockStyle.Top;
            this.lbInfo2.Location = new Point(0, 40);
            this.lbInfo2.Margin = new Padding(4, 0, 4, 0);
            this.lbInfo2.MaximumSize = new Size(694, 0);
            this.lbInfo2.Name = "lbInfo2";
            this.lbInfo2.Padding = new Padding(10, 5, 10, 10);
            this.lbInfo2.Size = new Size(651, 55);
            this.lbInfo2.TabIndex = 55;
            this.lbInfo2.Text = "Выберите для каких файлов выполнить пересчёт в соответствии с новыми настройками.\r\nПолное имя новых настроек:";
            // 
            // lvFiles
            // 
            this.lvFiles.CheckBoxes = true;
            this.lvFiles.Columns.AddRange(new ColumnHeader[] { this.colName, this.colPath });
            this.lvFiles.Dock = DockStyle.Fill;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new Point(0, 129);
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new Size(694, 197);
            this.lvFiles.TabIndex = 56;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Файл";
            this.colName.Width = 150;
            // 
            // colPath
            // 
            this.colPath.Text = "Путь к файлу";
            this.colPath.Width = 540;
            // 
            // FrmSettingsCalculationApplyToFiles
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(694, 861);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.pnHelp);
            this.Controls.Add(this.pnOkCancel);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.lbInfo2);
            this.Controls.Add(this.lbInfo);
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 5, 4, 5);
            this.MinimumSize = new Size(710, 900);
            this.Name = "FrmSettingsCalculationApplyToFiles";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Применить настройки расчёта к файлам";
            this.Resize += new EventHandler(this.ApplyCalcSettingToFilesForm_Resize);
            this.pnOkCancel.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnHelp.ResumeLayout(false);
            this.pnHelp.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
