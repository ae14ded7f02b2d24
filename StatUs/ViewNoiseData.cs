/*
 * Shows noise readings in a double-buffered grid, with ID, Noise and a hidden GUID column, and can
 * delete the current row from both the grid and Model.DataNoise. Paint handlers grey out rows
 * whose "Filtered" value is true and draw 1-based row numbers in the header. New rows get a fresh
 * Guid, and a header click calls Controller.ReBindGrid.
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
    /// User control to display the noise data
    /// </summary>
    public class ViewNoiseData : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewDoubleBuffered gvData;
        private Panel panel3;
        private DataGridViewTextBoxColumn IndicationID;
        private DataGridViewTextBoxColumn Noise;
        private DataGridViewTextBoxColumn GUID;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ViewNoiseData()
        {
            InitializeComponent();

            // Only the three designer columns show, bound through the DataPropertyName values
            // IndicationID, Noise and GUID.
            gvData.AutoGenerateColumns = false;
        }

        #region Abstract Properties

        internal DataGridView DataGrid
        {
            get { return this.gvData; }
        }
        #endregion
        private void gvData_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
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

            // Row index 0 draws "1", right-aligned and vertically centred in a box 3 px narrower
            // than the row header.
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
            e.Row.Cells["GUID"].Value = Guid.NewGuid();
        }

        private void gvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Controller.ReBindGrid();
        }

        public void DeleteRow()
        {
            // The method returns quietly when no row is current or the current row has no bound
            // item, so nothing is removed.
            if (DataGrid.CurrentRow == null) return;
            if (DataGrid.CurrentRow.DataBoundItem == null) return;
            // The bound row is captured before the grid removal, because removing the grid row
            // changes CurrentRow.
            DataRowView rowView = (DataRowView)DataGrid.CurrentRow.DataBoundItem;
            if (rowView == null) return;

            DataGrid.Rows.Remove(DataGrid.CurrentRow);
            // Any exception while removing the row from Model.DataNoise is swallowed, so the grid
            // row stays removed even if the table removal fails.
            try
            {
                Model.DataNoise.Rows.Remove(rowView.Row);
            }
            catch
            {
                //quiet try
            }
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
        /// The panel is added last, so it is docked first and takes the top 21 px; the grid fills
        /// the remaining 147 px.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.gvData = new DataGridViewDoubleBuffered();
            this.panel3 = new Panel();
            this.IndicationID = new DataGridViewTextBoxColumn();
            this.Noise = new DataGridViewTextBoxColumn();
            this.GUID = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // gvData
            // 
            this.gvData.BackgroundColor = Color.White;
            this.gvData.BorderStyle = BorderStyle.None;
            this.gvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvData.Columns.AddRange(new DataGridViewColumn[] {
            this.IndicationID,
            this.Noise,
            this.GUID});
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
            // IndicationID
            // 
            this.IndicationID.DataPropertyName = "IndicationID";
            this.IndicationID.HeaderText = "ID";
            this.IndicationID.MinimumWidth = 75;
            this.IndicationID.Name = "IndicationID";
            this.IndicationID.Width = 75;
            // 
            // Noise
            // 
            this.Noise.DataPropertyName = "Noise";
            dataGridViewCellStyle1.BackColor = Color.LightYellow;
            this.Noise.DefaultCellStyle = dataGridViewCellStyle1;
            this.Noise.HeaderText = "Noise";
            this.Noise.Name = "Noise";
            this.Noise.Width = 75;
            // 
            // GUID
            // 
            this.GUID.DataPropertyName = "GUID";
            this.GUID.HeaderText = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.Visible = false;
            // 
            // ViewNoiseData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gvData);
            this.Controls.Add(this.panel3);
            this.Name = "ViewNoiseData";
            this.Size = new Size(499, 168);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
