namespace StatUs.UI.Views;

partial class SeismicForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeismicForm));
        this.pnMain = new System.Windows.Forms.TableLayoutPanel();
        this.nudK0 = new MelteRio.Controls.FNumericUpDown();
        this.nudKᴪ = new MelteRio.Controls.FNumericUpDown();
        this.nudK1 = new MelteRio.Controls.FNumericUpDown();
        this.lbKᴪ = new MelteRio.Controls.FButton.FButton();
        this.lbK1 = new MelteRio.Controls.FButton.FButton();
        this.lbK0 = new MelteRio.Controls.FButton.FButton();
        this.lbScore = new MelteRio.Controls.FButton.FButton();
        this.nudScore = new MelteRio.Controls.FNumericUpDown();
        this.lbHelpK0 = new System.Windows.Forms.Label();
        this.lbHelpK1 = new System.Windows.Forms.Label();
        this.lbHelpKᴪ = new System.Windows.Forms.Label();
        this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
        this.btCancel = new System.Windows.Forms.Button();
        this.btOk = new System.Windows.Forms.Button();
        this.pnMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudK0)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudKᴪ)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudK1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudScore)).BeginInit();
        this.pnOkCancel.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnMain
        // 
        this.pnMain.AutoSize = true;
        this.pnMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.pnMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
        this.pnMain.ColumnCount = 3;
        this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.pnMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.pnMain.Controls.Add(this.nudK0, 1, 1);
        this.pnMain.Controls.Add(this.nudKᴪ, 1, 3);
        this.pnMain.Controls.Add(this.nudK1, 1, 2);
        this.pnMain.Controls.Add(this.lbKᴪ, 0, 3);
        this.pnMain.Controls.Add(this.lbK1, 0, 2);
        this.pnMain.Controls.Add(this.lbK0, 0, 1);
        this.pnMain.Controls.Add(this.lbScore, 0, 0);
        this.pnMain.Controls.Add(this.nudScore, 1, 0);
        this.pnMain.Controls.Add(this.lbHelpK0, 2, 1);
        this.pnMain.Controls.Add(this.lbHelpK1, 2, 2);
        this.pnMain.Controls.Add(this.lbHelpKᴪ, 2, 3);
        this.pnMain.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnMain.Location = new System.Drawing.Point(0, 0);
        this.pnMain.Name = "pnMain";
        this.pnMain.Padding = new System.Windows.Forms.Padding(10);
        this.pnMain.RowCount = 4;
        this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.pnMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.pnMain.Size = new System.Drawing.Size(532, 134);
        this.pnMain.TabIndex = 0;
        // 
        // nudK0
        // 
        this.nudK0.DecimalPlacesMax = 4;
        this.nudK0.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudK0.InterceptArrowKeys = false;
        this.nudK0.Location = new System.Drawing.Point(112, 40);
        this.nudK0.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.nudK0.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
        this.nudK0.MeasureUnit = "";
        this.nudK0.Name = "nudK0";
        this.nudK0.Size = new System.Drawing.Size(109, 23);
        this.nudK0.TabIndex = 1172;
        this.nudK0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.nudK0.ValueChanged += new System.EventHandler(this.nudK0_ValueChanged);
        // 
        // nudKᴪ
        // 
        this.nudKᴪ.DecimalPlacesMax = 4;
        this.nudKᴪ.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudKᴪ.InterceptArrowKeys = false;
        this.nudKᴪ.Location = new System.Drawing.Point(112, 96);
        this.nudKᴪ.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.nudKᴪ.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
        this.nudKᴪ.MeasureUnit = "";
        this.nudKᴪ.Name = "nudKᴪ";
        this.nudKᴪ.Size = new System.Drawing.Size(109, 23);
        this.nudKᴪ.TabIndex = 1171;
        this.nudKᴪ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.nudKᴪ.ValueChanged += new System.EventHandler(this.nudKᴪ_ValueChanged);
        // 
        // nudK1
        // 
        this.nudK1.DecimalPlacesMax = 4;
        this.nudK1.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudK1.InterceptArrowKeys = false;
        this.nudK1.Location = new System.Drawing.Point(112, 68);
        this.nudK1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.nudK1.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
        this.nudK1.MeasureUnit = "";
        this.nudK1.Name = "nudK1";
        this.nudK1.Size = new System.Drawing.Size(109, 23);
        this.nudK1.TabIndex = 1170;
        this.nudK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.nudK1.ValueChanged += new System.EventHandler(this.nudK1_ValueChanged);
        // 
        // lbKᴪ
        // 
        this.lbKᴪ.BackColor = System.Drawing.SystemColors.Control;
        this.lbKᴪ.BorderColor = System.Drawing.Color.Black;
        this.lbKᴪ.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.lbKᴪ.Checked = false;
        this.lbKᴪ.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbKᴪ.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lbKᴪ.Image = null;
        this.lbKᴪ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbKᴪ.EditButtonVisible = false;
        this.lbKᴪ.IsButton = false;
        this.lbKᴪ.IsProgressive = false;
        this.lbKᴪ.Location = new System.Drawing.Point(11, 96);
        this.lbKᴪ.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.lbKᴪ.Name = "lbKᴪ";
        this.lbKᴪ.OpeningControls = null;
        this.lbKᴪ.Size = new System.Drawing.Size(99, 26);
        this.lbKᴪ.TabIndex = 1158;
        this.lbKᴪ.TabStop = false;
        this.lbKᴪ.Text = "Kᴪ";
        this.lbKᴪ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lbK1
        // 
        this.lbK1.BackColor = System.Drawing.SystemColors.Control;
        this.lbK1.BorderColor = System.Drawing.Color.Black;
        this.lbK1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.lbK1.Checked = false;
        this.lbK1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbK1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lbK1.Image = null;
        this.lbK1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbK1.EditButtonVisible = false;
        this.lbK1.IsButton = false;
        this.lbK1.IsProgressive = false;
        this.lbK1.Location = new System.Drawing.Point(11, 68);
        this.lbK1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.lbK1.Name = "lbK1";
        this.lbK1.OpeningControls = null;
        this.lbK1.Size = new System.Drawing.Size(99, 26);
        this.lbK1.TabIndex = 1156;
        this.lbK1.TabStop = false;
        this.lbK1.Text = "K1";
        this.lbK1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lbK0
        // 
        this.lbK0.BackColor = System.Drawing.SystemColors.Control;
        this.lbK0.BorderColor = System.Drawing.Color.Black;
        this.lbK0.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.lbK0.Checked = false;
        this.lbK0.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbK0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lbK0.Image = null;
        this.lbK0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbK0.EditButtonVisible = false;
        this.lbK0.IsButton = false;
        this.lbK0.IsProgressive = false;
        this.lbK0.Location = new System.Drawing.Point(11, 40);
        this.lbK0.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.lbK0.Name = "lbK0";
        this.lbK0.OpeningControls = null;
        this.lbK0.Size = new System.Drawing.Size(99, 26);
        this.lbK0.TabIndex = 1155;
        this.lbK0.TabStop = false;
        this.lbK0.Text = "K0";
        this.lbK0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lbScore
        // 
        this.lbScore.BackColor = System.Drawing.SystemColors.Control;
        this.lbScore.BorderColor = System.Drawing.Color.Black;
        this.lbScore.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.lbScore.Checked = false;
        this.lbScore.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbScore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lbScore.Image = null;
        this.lbScore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lbScore.EditButtonVisible = false;
        this.lbScore.IsButton = false;
        this.lbScore.IsProgressive = false;
        this.lbScore.Location = new System.Drawing.Point(11, 11);
        this.lbScore.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.lbScore.Name = "lbScore";
        this.lbScore.OpeningControls = null;
        this.lbScore.Size = new System.Drawing.Size(99, 27);
        this.lbScore.TabIndex = 1154;
        this.lbScore.TabStop = false;
        this.lbScore.Text = "Балльность";
        this.lbScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // nudScore
        // 
        this.nudScore.DecimalPlacesMax = 0;
        this.nudScore.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudScore.InterceptArrowKeys = false;
        this.nudScore.Location = new System.Drawing.Point(112, 11);
        this.nudScore.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
        this.nudScore.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
        this.nudScore.MeasureUnit = "баллов";
        this.nudScore.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
        this.nudScore.Name = "nudScore";
        this.nudScore.Size = new System.Drawing.Size(109, 23);
        this.nudScore.TabIndex = 1065;
        this.nudScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.nudScore.Value = new decimal(new int[] { 9, 0, 0, 0 });
        this.nudScore.ValueChanged += new System.EventHandler(this.nudScore_ValueChanged);
        // 
        // lbHelpK0
        // 
        this.lbHelpK0.AutoSize = true;
        this.lbHelpK0.Location = new System.Drawing.Point(226, 40);
        this.lbHelpK0.Name = "lbHelpK0";
        this.lbHelpK0.Padding = new System.Windows.Forms.Padding(1);
        this.lbHelpK0.Size = new System.Drawing.Size(210, 18);
        this.lbHelpK0.TabIndex = 1166;
        this.lbHelpK0.Text = "см. таблицу 4.2 СП 14.13330.2018";
        // 
        // lbHelpK1
        // 
        this.lbHelpK1.AutoSize = true;
        this.lbHelpK1.Location = new System.Drawing.Point(226, 68);
        this.lbHelpK1.Name = "lbHelpK1";
        this.lbHelpK1.Padding = new System.Windows.Forms.Padding(1);
        this.lbHelpK1.Size = new System.Drawing.Size(210, 18);
        this.lbHelpK1.TabIndex = 1167;
        this.lbHelpK1.Text = "см. таблицу 5.2 СП 14.13330.2018";
        // 
        // lbHelpKᴪ
        // 
        this.lbHelpKᴪ.AutoSize = true;
        this.lbHelpKᴪ.Location = new System.Drawing.Point(226, 96);
        this.lbHelpKᴪ.Name = "lbHelpKᴪ";
        this.lbHelpKᴪ.Padding = new System.Windows.Forms.Padding(1);
        this.lbHelpKᴪ.Size = new System.Drawing.Size(210, 18);
        this.lbHelpKᴪ.TabIndex = 1169;
        this.lbHelpKᴪ.Text = "см. таблицу 5.3 СП 14.13330.2018";
        // 
        // pnOkCancel
        // 
        this.pnOkCancel.AutoSize = true;
        this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
        this.pnOkCancel.Controls.Add(this.btCancel);
        this.pnOkCancel.Controls.Add(this.btOk);
        this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        this.pnOkCancel.Location = new System.Drawing.Point(0, 143);
        this.pnOkCancel.Name = "pnOkCancel";
        this.pnOkCancel.Padding = new System.Windows.Forms.Padding(3);
        this.pnOkCancel.Size = new System.Drawing.Size(532, 40);
        this.pnOkCancel.TabIndex = 2;
        // 
        // btCancel
        // 
        this.btCancel.AutoSize = true;
        this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
        this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btCancel.Location = new System.Drawing.Point(459, 6);
        this.btCancel.Name = "btCancel";
        this.btCancel.Size = new System.Drawing.Size(64, 28);
        this.btCancel.TabIndex = 1;
        this.btCancel.Text = "Отмена";
        this.btCancel.UseVisualStyleBackColor = false;
        // 
        // btOk
        // 
        this.btOk.AutoSize = true;
        this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
        this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btOk.Location = new System.Drawing.Point(386, 6);
        this.btOk.Name = "btOk";
        this.btOk.Size = new System.Drawing.Size(67, 28);
        this.btOk.TabIndex = 0;
        this.btOk.Text = "    Ok    ";
        this.btOk.UseVisualStyleBackColor = false;
        // 
        // SeismicForm
        // 
        this.AcceptButton = this.btOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = this.btCancel;
        this.ClientSize = new System.Drawing.Size(532, 183);
        this.Controls.Add(this.pnOkCancel);
        this.Controls.Add(this.pnMain);
        this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SeismicForm";
        this.Text = "Сесмическая нагрузка";
        this.pnMain.ResumeLayout(false);
        this.pnMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudK0)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudKᴪ)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudK1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudScore)).EndInit();
        this.pnOkCancel.ResumeLayout(false);
        this.pnOkCancel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.TableLayoutPanel pnMain;
    private System.Windows.Forms.FlowLayoutPanel pnOkCancel;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.Button btOk;
    private MelteRio.Controls.FNumericUpDown nudScore;
    private MelteRio.Controls.FButton.FButton lbScore;
    private MelteRio.Controls.FButton.FButton lbK0;
    private MelteRio.Controls.FButton.FButton lbK1;
    private MelteRio.Controls.FButton.FButton lbKᴪ;
    private System.Windows.Forms.Label lbHelpK0;
    private System.Windows.Forms.Label lbHelpK1;
    private System.Windows.Forms.Label lbHelpKᴪ;
    private MelteRio.Controls.FNumericUpDown nudK0;
    private MelteRio.Controls.FNumericUpDown nudKᴪ;
    private MelteRio.Controls.FNumericUpDown nudK1;
}
