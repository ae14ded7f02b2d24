namespace STATUS
{
    partial class frmImportExcel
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
            this.cboSheet = new System.Windows.Forms.ComboBox();
            this.lblSheet = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdR1Data = new ICC.UI.Buttons.ToolButton();
            this.cmdR1Cols = new ICC.UI.Buttons.ToolButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SheetDG = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.viewInspection = new STATUS.ViewInspectionData();
            ((System.ComponentModel.ISupportInitialize)(this.SheetDG)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSheet
            // 
            this.cboSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheet.FormattingEnabled = true;
            this.cboSheet.Location = new System.Drawing.Point(120, 12);
            this.cboSheet.Name = "cboSheet";
            this.cboSheet.Size = new System.Drawing.Size(202, 22);
            this.cboSheet.TabIndex = 0;
            this.cboSheet.SelectedIndexChanged += new System.EventHandler(this.cboSheet_SelectedIndexChanged);
            // 
            // lblSheet
            // 
            this.lblSheet.AutoSize = true;
            this.lblSheet.Location = new System.Drawing.Point(12, 15);
            this.lblSheet.Name = "lblSheet";
            this.lblSheet.Size = new System.Drawing.Size(108, 14);
            this.lblSheet.TabIndex = 1;
            this.lblSheet.Text = "Import from sheet";
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOK.Location = new System.Drawing.Point(12, 651);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(1076, 651);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(439, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "First row contains";
            // 
            // cmdR1Data
            // 
            this.cmdR1Data.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Control;
            this.cmdR1Data.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.RoundedBoth;
            this.cmdR1Data.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Standard;
            this.cmdR1Data.Checked = false;
            this.cmdR1Data.CustomDraw = null;
            this.cmdR1Data.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdR1Data.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.Single;
            this.cmdR1Data.DropDownControl = null;
            this.cmdR1Data.DropDownMenu = null;
            this.cmdR1Data.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdR1Data.Image = null;
            this.cmdR1Data.Location = new System.Drawing.Point(650, 11);
            this.cmdR1Data.Margin = new System.Windows.Forms.Padding(2);
            this.cmdR1Data.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdR1Data.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdR1Data.Name = "cmdR1Data";
            this.cmdR1Data.ShowArrow = false;
            this.cmdR1Data.ShowDisabledBackground = true;
            this.cmdR1Data.Size = new System.Drawing.Size(99, 22);
            this.cmdR1Data.TabIndex = 4;
            this.cmdR1Data.Text = "Data Values";
            this.cmdR1Data.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Center;
            this.cmdR1Data.Click += new System.EventHandler(this.cmdR1Data_Click);
            // 
            // cmdR1Cols
            // 
            this.cmdR1Cols.BackgroundStyle = ICC.UI.Buttons.ToolButton.ToolButtonBackground.Control;
            this.cmdR1Cols.ButtonStyle = ICC.UI.Buttons.ToolButton.ToolButtonStyle.RoundedBoth;
            this.cmdR1Cols.ButtonType = ICC.UI.Buttons.ToolButton.ToolButtonType.Standard;
            this.cmdR1Cols.Checked = true;
            this.cmdR1Cols.CustomDraw = null;
            this.cmdR1Cols.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdR1Cols.DropArrowBehaviour = ICC.UI.Buttons.ToolButton.ToolButtonDropStyle.Single;
            this.cmdR1Cols.DropDownControl = null;
            this.cmdR1Cols.DropDownMenu = null;
            this.cmdR1Cols.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmdR1Cols.Image = null;
            this.cmdR1Cols.Location = new System.Drawing.Point(547, 11);
            this.cmdR1Cols.Margin = new System.Windows.Forms.Padding(2);
            this.cmdR1Cols.MaximumSize = new System.Drawing.Size(200, 22);
            this.cmdR1Cols.MinimumSize = new System.Drawing.Size(24, 22);
            this.cmdR1Cols.Name = "cmdR1Cols";
            this.cmdR1Cols.ShowArrow = false;
            this.cmdR1Cols.ShowDisabledBackground = true;
            this.cmdR1Cols.Size = new System.Drawing.Size(99, 22);
            this.cmdR1Cols.TabIndex = 4;
            this.cmdR1Cols.Text = "Column Headings";
            this.cmdR1Cols.TextAlignment = ICC.UI.Buttons.ToolButton.TextAlignments.Center;
            this.cmdR1Cols.Click += new System.EventHandler(this.cmdR1Cols_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(12, 219);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1068, 24);
            this.panel1.TabIndex = 11;
            // 
            // SheetDG
            // 
            this.SheetDG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SheetDG.Location = new System.Drawing.Point(12, 128);
            this.SheetDG.Name = "SheetDG";
            this.SheetDG.Size = new System.Drawing.Size(1068, 75);
            this.SheetDG.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(12, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1068, 30);
            this.panel2.TabIndex = 13;
            // 
            // viewInspection
            // 
            this.viewInspection.FilterVisible = false;
            this.viewInspection.Location = new System.Drawing.Point(12, 247);
            this.viewInspection.Name = "viewInspection";
            this.viewInspection.Size = new System.Drawing.Size(1136, 214);
            this.viewInspection.TabIndex = 8;
            this.viewInspection.Load += new System.EventHandler(this.viewInspectionData1_Load);
            this.viewInspection.DragDrop += new System.Windows.Forms.DragEventHandler(this.viewInspectionData1_DragDrop);
            this.viewInspection.DragOver += new System.Windows.Forms.DragEventHandler(this.viewInspectionData1_DragOver);
            // 
            // frmImportExcel
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(1163, 686);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.SheetDG);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.viewInspection);
            this.Controls.Add(this.cmdR1Data);
            this.Controls.Add(this.cmdR1Cols);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblSheet);
            this.Controls.Add(this.cboSheet);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmImportExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Excel";
            this.Load += new System.EventHandler(this.frmImportExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SheetDG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboSheet;
        private System.Windows.Forms.Label lblSheet;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label label1;
        private ICC.UI.Buttons.ToolButton cmdR1Cols;
        private ICC.UI.Buttons.ToolButton cmdR1Data;
        private ViewInspectionData viewInspection;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView SheetDG;
        private System.Windows.Forms.Panel panel2;
    }
}
