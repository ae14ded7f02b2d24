/*
 * Shows MAPOD rows in a double-buffered grid whose columns are declared in code: the designer adds
 * a hidden GUID column and a yellow X column, and the constructor appends six bound columns. Paint
 * handlers grey out filtered rows and number rows in the header. New rows get a fresh Guid, and a
 * header click calls Controller.ReBindGrid. Other code reaches the grid through DataGrid.
 */
using ICC.Extensions;
using ICC.UI.DataGridView;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace STATUS
{
    /// <summary>
    /// User control to display the MAPOD Data
    /// </summary>
    public class ViewMAPODData : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewDoubleBuffered gvData;
        private Panel panel3;
        private DataGridViewTextBoxColumn X;
        private DataGridViewTextBoxColumn GUID;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ViewMAPODData()
        {
            InitializeComponent();

            // With auto-generation off only declared columns show, in the order GUID, X,
            // NumPoints, PointValues, UniformR2, NormalR2, LogNormalR2, WeibullR2. Each column's
            // name, header and DataPropertyName are the same string, so a cell fills only when the
            // source has a field of exactly that name.
            gvData.AutoGenerateColumns = false;

            gvData.Columns.Add("NumPoints", "NumPoints");
            gvData.Columns["NumPoints"].DataPropertyName = "NumPoints";

            gvData.Columns.Add("PointValues", "PointValues");
            gvData.Columns["PointValues"].DataPropertyName = "PointValues";

            gvData.Columns.Add("UniformR2", "UniformR2");
            gvData.Columns["UniformR2"].DataPropertyName = "UniformR2";

            gvData.Columns.Add("NormalR2", "NormalR2");
            gvData.Columns["NormalR2"].DataPropertyName = "NormalR2";

            gvData.Columns.Add("LogNormalR2", "LogNormalR2");
            gvData.Columns["LogNormalR2"].DataPropertyName = "LogNormalR2";

            gvData.Columns.Add("WeibullR2", "WeibullR2");
            gvData.Columns["WeibullR2"].DataPropertyName = "WeibullR2";
        }

        #region Abstract Properties

        internal DataGridView DataGrid
        {
            get { return this.gvData; }
        }
        #endregion
        private void gvData_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Only a true bool in "Filtered" greys the row; a missing column, DBNull or false
            // leaves the row's style unchanged.
            DataRowView row = (DataRowView)gvData.Rows[e.RowIndex].DataBoundItem;
            if (row != null && row.ContainsColumn("Filtered"))
            {
                if (row["Filtered"] is bool && (bool)row["Filtered"] == true)
                    gvData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.LightGray;
            }
        }


        private void gvData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Row index 0 draws "1". The number is right-aligned and vertically centred in a box 3
            // px narrower than the header, so it clears the edge.
            string rowIdx = (e.RowIndex + 1).ToString();
            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };

            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth - 3, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }


        private void gvData_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Runs when the user starts a new row, so each added row gets its own identifier in
            // the hidden GUID column.
            e.Row.Cells["GUID"].Value = Guid.NewGuid();
        }

        private void gvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Controller.ReBindGrid();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is added after the grid, so it is docked first and takes the top 21 px. The
        /// grid fills the remaining 147 px of the 168 px height.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.gvData = new DataGridViewDoubleBuffered();
            this.panel3 = new Panel();
            this.GUID = new DataGridViewTextBoxColumn();
            this.X = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // gvData
            // 
            this.gvData.BackgroundColor = Color.White;
            this.gvData.BorderStyle = BorderStyle.None;
            this.gvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvData.Columns.AddRange(new DataGridViewColumn[] {
            this.GUID,
            this.X});
            this.gvData.Dock = DockStyle.Fill;
            this.gvData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.gvData.Location = new Point(0, 21);
            this.gvData.Name = "gvData";
            this.gvData.Size = new Size(499, 147);
            this.gvData.TabIndex = 6;
            this.gvData.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.gvData_ColumnHeaderMouseClick);
            this.gvData.DefaultValuesNeeded += new DataGridViewRowEventHandler(this.gvData_DefaultValuesNeeded);
            this.gvData.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.gvData_RowPostPaint);
            this.gvData.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.gvData_RowPrePaint);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(499, 21);
            this.panel3.TabIndex = 5;
            // 
            // GUID
            // 
            this.GUID.DataPropertyName = "GUID";
            this.GUID.HeaderText = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.Visible = false;
            // 
            // X
            // 
            this.X.DataPropertyName = "X";
            dataGridViewCellStyle1.BackColor = Color.LightYellow;
            this.X.DefaultCellStyle = dataGridViewCellStyle1;
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.Width = 75;
            // 
            // ViewMAPODData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gvData);
            this.Controls.Add(this.panel3);
            this.Name = "ViewMAPODData";
            this.Size = new Size(499, 168);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
