namespace STATUS
{
    partial class ViewInspectionData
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gvData = new ICC.UI.DataGridView.DataGridViewDoubleBuffered();
            this.IndicationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Amplitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUTPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUTLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUTDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUTHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTDepth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DTHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Side = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filtered = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDT = new System.Windows.Forms.Label();
            this.lblAUTData = new System.Windows.Forms.Label();
            this.filter = new ICC.UI.Graphite.FilterBuilder();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvData
            // 
            this.gvData.BackgroundColor = System.Drawing.Color.White;
            this.gvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndicationID,
            this.Operator,
            this.Hit,
            this.Amplitude,
            this.AUTPosition,
            this.AUTLength,
            this.AUTDepth,
            this.AUTHeight,
            this.DTPosition,
            this.DTLength,
            this.DTDepth,
            this.DTHeight,
            this.Side,
            this.Zone,
            this.Type,
            this.GUID,
            this.Filtered});
            this.gvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gvData.Location = new System.Drawing.Point(0, 70);
            this.gvData.Name = "gvData";
            this.gvData.Size = new System.Drawing.Size(1012, 672);
            this.gvData.TabIndex = 6;
            this.gvData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gvData_CellBeginEdit);
            this.gvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvData_CellEndEdit);
            this.gvData.CellErrorTextChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvData_CellErrorTextChanged);
            this.gvData.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.gvData_CellParsing);
            this.gvData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gvData_CellValidating);
            this.gvData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvData_CellValueChanged);
            this.gvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvData_ColumnHeaderMouseClick);
            this.gvData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gvData_ColumnWidthChanged);
            this.gvData.CurrentCellDirtyStateChanged += new System.EventHandler(this.gvData_CurrentCellDirtyStateChanged);
            this.gvData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvData_DataError);
            this.gvData.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.gvData_DefaultValuesNeeded);
            this.gvData.NewRowNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.gvData_NewRowNeeded);
            this.gvData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvData_RowPostPaint);
            this.gvData.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.gvData_RowPrePaint);
            this.gvData.Resize += new System.EventHandler(this.gvData_Resize);
            // 
            // IndicationID
            // 
            this.IndicationID.DataPropertyName = "IndicationID";
            this.IndicationID.HeaderText = "ID";
            this.IndicationID.MinimumWidth = 75;
            this.IndicationID.Name = "IndicationID";
            this.IndicationID.Width = 75;
            // 
            // Operator
            // 
            this.Operator.DataPropertyName = "Operator";
            this.Operator.HeaderText = "Operator";
            this.Operator.Name = "Operator";
            this.Operator.Width = 75;
            // 
            // Hit
            // 
            this.Hit.DataPropertyName = "Hit";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle1.NullValue = false;
            this.Hit.DefaultCellStyle = dataGridViewCellStyle1;
            this.Hit.HeaderText = "Hit";
            this.Hit.Name = "Hit";
            this.Hit.Width = 30;
            // 
            // Amplitude
            // 
            this.Amplitude.DataPropertyName = "Amplitude";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightYellow;
            this.Amplitude.DefaultCellStyle = dataGridViewCellStyle2;
            this.Amplitude.HeaderText = "Amplitude";
            this.Amplitude.Name = "Amplitude";
            this.Amplitude.Width = 67;
            // 
            // AUTPosition
            // 
            this.AUTPosition.DataPropertyName = "AUTPosition";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Honeydew;
            this.AUTPosition.DefaultCellStyle = dataGridViewCellStyle3;
            this.AUTPosition.HeaderText = "Position";
            this.AUTPosition.Name = "AUTPosition";
            this.AUTPosition.Width = 60;
            // 
            // AUTLength
            // 
            this.AUTLength.DataPropertyName = "AUTLength";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Honeydew;
            this.AUTLength.DefaultCellStyle = dataGridViewCellStyle4;
            this.AUTLength.HeaderText = "Length";
            this.AUTLength.Name = "AUTLength";
            this.AUTLength.Width = 60;
            // 
            // AUTDepth
            // 
            this.AUTDepth.DataPropertyName = "AUTDepth";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Honeydew;
            this.AUTDepth.DefaultCellStyle = dataGridViewCellStyle5;
            this.AUTDepth.HeaderText = "Depth";
            this.AUTDepth.Name = "AUTDepth";
            this.AUTDepth.Width = 60;
            // 
            // AUTHeight
            // 
            this.AUTHeight.DataPropertyName = "AUTHeight";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Honeydew;
            this.AUTHeight.DefaultCellStyle = dataGridViewCellStyle6;
            this.AUTHeight.HeaderText = "Height";
            this.AUTHeight.Name = "AUTHeight";
            this.AUTHeight.Width = 60;
            // 
            // DTPosition
            // 
            this.DTPosition.DataPropertyName = "DTPosition";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.DTPosition.DefaultCellStyle = dataGridViewCellStyle7;
            this.DTPosition.HeaderText = "Position";
            this.DTPosition.Name = "DTPosition";
            this.DTPosition.Width = 60;
            // 
            // DTLength
            // 
            this.DTLength.DataPropertyName = "DTLength";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.DTLength.DefaultCellStyle = dataGridViewCellStyle8;
            this.DTLength.HeaderText = "Length";
            this.DTLength.Name = "DTLength";
            this.DTLength.Width = 60;
            // 
            // DTDepth
            // 
            this.DTDepth.DataPropertyName = "DTDepth";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.DTDepth.DefaultCellStyle = dataGridViewCellStyle9;
            this.DTDepth.HeaderText = "Depth";
            this.DTDepth.Name = "DTDepth";
            this.DTDepth.Width = 60;
            // 
            // DTHeight
            // 
            this.DTHeight.DataPropertyName = "DTHeight";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.DTHeight.DefaultCellStyle = dataGridViewCellStyle10;
            this.DTHeight.HeaderText = "Height";
            this.DTHeight.Name = "DTHeight";
            this.DTHeight.Width = 60;
            // 
            // Side
            // 
            this.Side.DataPropertyName = "Side";
            this.Side.HeaderText = "Side";
            this.Side.Name = "Side";
            // 
            // Zone
            // 
            this.Zone.DataPropertyName = "Zone";
            this.Zone.HeaderText = "Zone";
            this.Zone.Name = "Zone";
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            // 
            // GUID
            // 
            this.GUID.DataPropertyName = "GUID";
            this.GUID.HeaderText = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.Visible = false;
            // 
            // Filtered
            // 
            this.Filtered.DataPropertyName = "Filtered";
            this.Filtered.HeaderText = "Filtered";
            this.Filtered.Name = "Filtered";
            this.Filtered.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblDT);
            this.panel3.Controls.Add(this.lblAUTData);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1012, 21);
            this.panel3.TabIndex = 5;
            // 
            // lblDT
            // 
            this.lblDT.BackColor = System.Drawing.Color.AliceBlue;
            this.lblDT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDT.Location = new System.Drawing.Point(242, -1);
            this.lblDT.Name = "lblDT";
            this.lblDT.Size = new System.Drawing.Size(184, 23);
            this.lblDT.TabIndex = 0;
            this.lblDT.Text = "Actual Test Data";
            this.lblDT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAUTData
            // 
            this.lblAUTData.BackColor = System.Drawing.Color.Honeydew;
            this.lblAUTData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAUTData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAUTData.Location = new System.Drawing.Point(166, -1);
            this.lblAUTData.Name = "lblAUTData";
            this.lblAUTData.Size = new System.Drawing.Size(70, 23);
            this.lblAUTData.TabIndex = 0;
            this.lblAUTData.Text = "Inspection Data";
            this.lblAUTData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // filter
            // 
            this.filter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.filter.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter.Location = new System.Drawing.Point(0, 0);
            this.filter.Name = "filter";
            this.filter.Padding = new System.Windows.Forms.Padding(1);
            this.filter.Size = new System.Drawing.Size(1012, 49);
            this.filter.TabIndex = 7;
            this.filter.Visible = false;
            this.filter.XML = "<FilterBuilderCriteria />";
            this.filter.Changed += new ICC.UI.SimpleEventHandler(this.filter_Changed);
            this.filter.EnterPressed += new ICC.UI.SimpleEventHandler(this.filter_EnterPressed);
            this.filter.FilterHightChanged += new ICC.UI.SimpleEventHandler(this.filter_FilterHightChanged);
            // 
            // ViewInspectionData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gvData);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.filter);
            this.Name = "ViewInspectionData";
            this.Size = new System.Drawing.Size(1012, 742);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ICC.UI.DataGridView.DataGridViewDoubleBuffered gvData;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblDT;
        private System.Windows.Forms.Label lblAUTData;
        internal ICC.UI.Graphite.FilterBuilder filter;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndicationID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operator;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Hit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amplitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn AUTPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn AUTLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn AUTDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn AUTHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn DTPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn DTLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn DTDepth;
        private System.Windows.Forms.DataGridViewTextBoxColumn DTHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Side;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn GUID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Filtered;
    }
}
