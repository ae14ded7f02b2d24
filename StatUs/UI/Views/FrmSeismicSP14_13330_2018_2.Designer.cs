namespace StatUs.UI.Views
{
    partial class FrmSeismicSP14_13330_2018_2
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeismicSP14_13330_2018_2));
            pnMain = new System.Windows.Forms.TableLayoutPanel();
            lbHelpAr = new System.Windows.Forms.Label();
            nudAr = new MelteRio.Controls.FNumericUpDown();
            lbAr = new MelteRio.Controls.FButton.FButton();
            nudK0 = new MelteRio.Controls.FNumericUpDown();
            nudB = new MelteRio.Controls.FNumericUpDown();
            nudK1f = new MelteRio.Controls.FNumericUpDown();
            lbB = new MelteRio.Controls.FButton.FButton();
            lbK1f = new MelteRio.Controls.FButton.FButton();
            lbK0 = new MelteRio.Controls.FButton.FButton();
            lbScore = new MelteRio.Controls.FButton.FButton();
            nudScore = new MelteRio.Controls.FNumericUpDown();
            lbHelpK0 = new System.Windows.Forms.Label();
            lbHelpK1f = new System.Windows.Forms.Label();
            lbHelpB = new System.Windows.Forms.Label();
            pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            btCancel = new System.Windows.Forms.Button();
            btOk = new System.Windows.Forms.Button();
            pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudAr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudK0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudK1f).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudScore).BeginInit();
            pnOkCancel.SuspendLayout();
            SuspendLayout();
            // 
            // pnMain
            // 
            pnMain.AutoSize = true;
            pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            pnMain.ColumnCount = 3;
            pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            pnMain.Controls.Add(lbHelpAr, 2, 1);
            pnMain.Controls.Add(nudAr, 1, 1);
            pnMain.Controls.Add(lbAr, 0, 1);
            pnMain.Controls.Add(nudK0, 1, 2);
            pnMain.Controls.Add(nudB, 1, 4);
            pnMain.Controls.Add(nudK1f, 1, 3);
            pnMain.Controls.Add(lbB, 0, 4);
            pnMain.Controls.Add(lbK1f, 0, 3);
            pnMain.Controls.Add(lbK0, 0, 2);
            pnMain.Controls.Add(lbScore, 0, 0);
            pnMain.Controls.Add(nudScore, 1, 0);
            pnMain.Controls.Add(lbHelpK0, 2, 2);
            pnMain.Controls.Add(lbHelpK1f, 2, 3);
            pnMain.Controls.Add(lbHelpB, 2, 4);
            pnMain.Dock = System.Windows.Forms.DockStyle.Top;
            pnMain.Location = new System.Drawing.Point(0, 0);
            pnMain.Name = "pnMain";
            pnMain.Padding = new System.Windows.Forms.Padding(10);
            pnMain.RowCount = 5;
            pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            pnMain.Size = new System.Drawing.Size(532, 162);
            pnMain.TabIndex = 0;
            // 
            // lbHelpAr
            // 
            lbHelpAr.AutoSize = true;
            lbHelpAr.Location = new System.Drawing.Point(226, 40);
            lbHelpAr.Name = "lbHelpAr";
            lbHelpAr.Padding = new System.Windows.Forms.Padding(1);
            lbHelpAr.Size = new System.Drawing.Size(249, 18);
            lbHelpAr.TabIndex = 1175;
            lbHelpAr.Text = "см. п 6.20.7 СП 14.13330.2018 с изм №2";
            // 
            // nudAr
            // 
            nudAr.DecimalPlacesMax = 4;
            nudAr.Dock = System.Windows.Forms.DockStyle.Top;
            nudAr.InterceptArrowKeys = false;
            nudAr.Location = new System.Drawing.Point(112, 40);
            nudAr.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudAr.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            nudAr.MeasureUnit = "";
            nudAr.Name = "nudAr";
            nudAr.Size = new System.Drawing.Size(109, 23);
            nudAr.TabIndex = 1174;
            nudAr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudAr.ToolTipText = "";
            nudAr.ValueChanged += nudAr_ValueChanged;
            // 
            // lbAr
            // 
            lbAr.BackColor = System.Drawing.SystemColors.Control;
            lbAr.BorderColor = System.Drawing.Color.Black;
            lbAr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbAr.Checked = false;
            lbAr.Dock = System.Windows.Forms.DockStyle.Fill;
            lbAr.EditButtonVisible = false;
            lbAr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lbAr.Image = null;
            lbAr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbAr.IsButton = false;
            lbAr.IsProgressive = false;
            lbAr.Location = new System.Drawing.Point(11, 40);
            lbAr.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbAr.Name = "lbAr";
            lbAr.OpeningControls = null;
            lbAr.Size = new System.Drawing.Size(99, 26);
            lbAr.TabIndex = 1173;
            lbAr.TabStop = false;
            lbAr.Text = "ар";
            lbAr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbAr.ToolTipText = "";
            // 
            // nudK0
            // 
            nudK0.DecimalPlacesMax = 4;
            nudK0.Dock = System.Windows.Forms.DockStyle.Top;
            nudK0.InterceptArrowKeys = false;
            nudK0.Location = new System.Drawing.Point(112, 68);
            nudK0.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudK0.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            nudK0.MeasureUnit = "";
            nudK0.Name = "nudK0";
            nudK0.Size = new System.Drawing.Size(109, 23);
            nudK0.TabIndex = 1172;
            nudK0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudK0.ToolTipText = "";
            nudK0.ValueChanged += nudK0_ValueChanged;
            // 
            // nudB
            // 
            nudB.DecimalPlacesMax = 4;
            nudB.Dock = System.Windows.Forms.DockStyle.Top;
            nudB.InterceptArrowKeys = false;
            nudB.Location = new System.Drawing.Point(112, 124);
            nudB.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudB.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            nudB.MeasureUnit = "";
            nudB.Name = "nudB";
            nudB.Size = new System.Drawing.Size(109, 23);
            nudB.TabIndex = 1171;
            nudB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudB.ToolTipText = "";
            nudB.ValueChanged += nudB_ValueChanged;
            // 
            // nudK1f
            // 
            nudK1f.DecimalPlacesMax = 4;
            nudK1f.Dock = System.Windows.Forms.DockStyle.Top;
            nudK1f.InterceptArrowKeys = false;
            nudK1f.Location = new System.Drawing.Point(112, 96);
            nudK1f.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudK1f.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            nudK1f.MeasureUnit = "";
            nudK1f.Name = "nudK1f";
            nudK1f.Size = new System.Drawing.Size(109, 23);
            nudK1f.TabIndex = 1170;
            nudK1f.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudK1f.ToolTipText = "";
            nudK1f.ValueChanged += nudK1f_ValueChanged;
            // 
            // lbB
            // 
            lbB.BackColor = System.Drawing.SystemColors.Control;
            lbB.BorderColor = System.Drawing.Color.Black;
            lbB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbB.Checked = false;
            lbB.Dock = System.Windows.Forms.DockStyle.Fill;
            lbB.EditButtonVisible = false;
            lbB.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lbB.Image = null;
            lbB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbB.IsButton = false;
            lbB.IsProgressive = false;
            lbB.Location = new System.Drawing.Point(11, 124);
            lbB.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbB.Name = "lbB";
            lbB.OpeningControls = null;
            lbB.Size = new System.Drawing.Size(99, 26);
            lbB.TabIndex = 1158;
            lbB.TabStop = false;
            lbB.Text = "βi";
            lbB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbB.ToolTipText = "";
            // 
            // lbK1f
            // 
            lbK1f.BackColor = System.Drawing.SystemColors.Control;
            lbK1f.BorderColor = System.Drawing.Color.Black;
            lbK1f.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbK1f.Checked = false;
            lbK1f.Dock = System.Windows.Forms.DockStyle.Fill;
            lbK1f.EditButtonVisible = false;
            lbK1f.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lbK1f.Image = null;
            lbK1f.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbK1f.IsButton = false;
            lbK1f.IsProgressive = false;
            lbK1f.Location = new System.Drawing.Point(11, 96);
            lbK1f.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbK1f.Name = "lbK1f";
            lbK1f.OpeningControls = null;
            lbK1f.Size = new System.Drawing.Size(99, 26);
            lbK1f.TabIndex = 1156;
            lbK1f.TabStop = false;
            lbK1f.Text = "K1f";
            lbK1f.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbK1f.ToolTipText = "";
            // 
            // lbK0
            // 
            lbK0.BackColor = System.Drawing.SystemColors.Control;
            lbK0.BorderColor = System.Drawing.Color.Black;
            lbK0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbK0.Checked = false;
            lbK0.Dock = System.Windows.Forms.DockStyle.Fill;
            lbK0.EditButtonVisible = false;
            lbK0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lbK0.Image = null;
            lbK0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbK0.IsButton = false;
            lbK0.IsProgressive = false;
            lbK0.Location = new System.Drawing.Point(11, 68);
            lbK0.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbK0.Name = "lbK0";
            lbK0.OpeningControls = null;
            lbK0.Size = new System.Drawing.Size(99, 26);
            lbK0.TabIndex = 1155;
            lbK0.TabStop = false;
            lbK0.Text = "K0";
            lbK0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbK0.ToolTipText = "";
            // 
            // lbScore
            // 
            lbScore.BackColor = System.Drawing.SystemColors.Control;
            lbScore.BorderColor = System.Drawing.Color.Black;
            lbScore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbScore.Checked = false;
            lbScore.Dock = System.Windows.Forms.DockStyle.Fill;
            lbScore.EditButtonVisible = false;
            lbScore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lbScore.Image = null;
            lbScore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbScore.IsButton = false;
            lbScore.IsProgressive = false;
            lbScore.Location = new System.Drawing.Point(11, 11);
            lbScore.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbScore.Name = "lbScore";
            lbScore.OpeningControls = null;
            lbScore.Size = new System.Drawing.Size(99, 27);
            lbScore.TabIndex = 1154;
            lbScore.TabStop = false;
            lbScore.Text = "Балльность";
            lbScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbScore.ToolTipText = "";
            // 
            // nudScore
            // 
            nudScore.DecimalPlacesMax = 0;
            nudScore.Dock = System.Windows.Forms.DockStyle.Top;
            nudScore.InterceptArrowKeys = false;
            nudScore.Location = new System.Drawing.Point(112, 11);
            nudScore.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudScore.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            nudScore.MeasureUnit = "баллов";
            nudScore.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            nudScore.Name = "nudScore";
            nudScore.Size = new System.Drawing.Size(109, 23);
            nudScore.TabIndex = 1065;
            nudScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudScore.ToolTipText = "";
            nudScore.Value = new decimal(new int[] { 9, 0, 0, 0 });
            nudScore.ValueChanged += nudScore_ValueChanged;
            // 
            // lbHelpK0
            // 
            lbHelpK0.AutoSize = true;
            lbHelpK0.Location = new System.Drawing.Point(226, 68);
            lbHelpK0.Name = "lbHelpK0";
            lbHelpK0.Padding = new System.Windows.Forms.Padding(1);
            lbHelpK0.Size = new System.Drawing.Size(271, 18);
            lbHelpK0.TabIndex = 1166;
            lbHelpK0.Text = "см. таблицу 4.2 СП 14.13330.2018 с изм №2";
            // 
            // lbHelpK1f
            // 
            lbHelpK1f.AutoSize = true;
            lbHelpK1f.Location = new System.Drawing.Point(226, 96);
            lbHelpK1f.Name = "lbHelpK1f";
            lbHelpK1f.Padding = new System.Windows.Forms.Padding(1);
            lbHelpK1f.Size = new System.Drawing.Size(249, 18);
            lbHelpK1f.TabIndex = 1167;
            lbHelpK1f.Text = "см. п 6.20.7 СП 14.13330.2018 с изм №2";
            // 
            // lbHelpB
            // 
            lbHelpB.AutoSize = true;
            lbHelpB.Location = new System.Drawing.Point(226, 124);
            lbHelpB.Name = "lbHelpB";
            lbHelpB.Padding = new System.Windows.Forms.Padding(1);
            lbHelpB.Size = new System.Drawing.Size(231, 18);
            lbHelpB.TabIndex = 1169;
            lbHelpB.Text = "см. п 5.6 СП 14.13330.2018 с изм №2";
            // 
            // pnOkCancel
            // 
            pnOkCancel.AutoSize = true;
            pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnOkCancel.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            pnOkCancel.Controls.Add(btCancel);
            pnOkCancel.Controls.Add(btOk);
            pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            pnOkCancel.Location = new System.Drawing.Point(0, 157);
            pnOkCancel.Name = "pnOkCancel";
            pnOkCancel.Padding = new System.Windows.Forms.Padding(3);
            pnOkCancel.Size = new System.Drawing.Size(532, 40);
            pnOkCancel.TabIndex = 2;
            // 
            // btCancel
            // 
            btCancel.AutoSize = true;
            btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btCancel.Location = new System.Drawing.Point(459, 6);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(64, 28);
            btCancel.TabIndex = 1;
            btCancel.Text = "Отмена";
            btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            btOk.AutoSize = true;
            btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btOk.Location = new System.Drawing.Point(386, 6);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(67, 28);
            btOk.TabIndex = 0;
            btOk.Text = "    Ok    ";
            btOk.UseVisualStyleBackColor = false;
            // 
            // FrmSeismicSP14_13330_2018_2
            // 
            AcceptButton = btOk;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(532, 197);
            Controls.Add(pnOkCancel);
            Controls.Add(pnMain);
            Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSeismicSP14_13330_2018_2";
            Text = "Сесмическая нагрузка";
            pnMain.ResumeLayout(false);
            pnMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudAr).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudK0).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudB).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudK1f).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudScore).EndInit();
            pnOkCancel.ResumeLayout(false);
            pnOkCancel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel pnMain;
        private System.Windows.Forms.FlowLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private MelteRio.Controls.FNumericUpDown nudScore;
        private MelteRio.Controls.FButton.FButton lbScore;
        private MelteRio.Controls.FButton.FButton lbK0;
        private MelteRio.Controls.FButton.FButton lbK1f;
        private MelteRio.Controls.FButton.FButton lbB;
        private System.Windows.Forms.Label lbHelpK0;
        private System.Windows.Forms.Label lbHelpK1f;
        private System.Windows.Forms.Label lbHelpB;
        private MelteRio.Controls.FNumericUpDown nudK0;
        private MelteRio.Controls.FNumericUpDown nudB;
        private MelteRio.Controls.FNumericUpDown nudK1f;
        private System.Windows.Forms.Label lbHelpAr;
        private MelteRio.Controls.FNumericUpDown nudAr;
        private MelteRio.Controls.FButton.FButton lbAr;
    }
}
