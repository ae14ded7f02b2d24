/*
 * Lays out, styles and wires events for grids, numeric inputs and labels in one panel.
 */
namespace MelteRio.UI.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class WorkForm
    {
        /// <summary>
        /// Cell styles are created first, then filled and assigned to grids and columns.
        /// </summary>
        private void InitializeComponentPart9() 
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvLengthsVProfiles.SelectionChanged += new System.EventHandler(this.dgvLength_SelectionChanged);
            this.dgvLengthsVProfiles.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvLengthsVProfiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvLengthsVProfiles.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "0";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "1";
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "2";
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "3";
            this.Column10.MinimumWidth = 6;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "4";
            this.Column11.MinimumWidth = 6;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "5";
            this.Column12.MinimumWidth = 6;
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "6";
            this.Column13.MinimumWidth = 6;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // btLengthsVProfiles
            // 
            this.btLengthsVProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.btLengthsVProfiles.BorderColor = System.Drawing.Color.Black;
            this.btLengthsVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btLengthsVProfiles.Checked = false;
            this.btLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btLengthsVProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLengthsVProfiles.Image = null;
            this.btLengthsVProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthsVProfiles.InnerButtonVisible = false;
            this.btLengthsVProfiles.IsButton = false;
            this.btLengthsVProfiles.IsProgressive = false;
            this.btLengthsVProfiles.Location = new System.Drawing.Point(0, 2893);
            this.btLengthsVProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btLengthsVProfiles.Name = "btLengthsVProfiles";
            this.btLengthsVProfiles.OpeningControls = null;
            this.btLengthsVProfiles.Size = new System.Drawing.Size(178, 23);
            this.btLengthsVProfiles.TabIndex = 0;
            this.btLengthsVProfiles.TabStop = false;
            this.btLengthsVProfiles.Text = "Длина профиля, м";
            this.btLengthsVProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthsVProfiles.InnerButtonClick += new System.EventHandler(this.btLengthsVProfiles_InnerButtonClick);
            // 
            // dgvAnker2
            // 
            this.dgvAnker2.AllowUserToAddRows = false;
            this.dgvAnker2.AllowUserToDeleteRows = false;
            this.dgvAnker2.AllowUserToResizeColumns = false;
            this.dgvAnker2.AllowUserToResizeRows = false;
            this.dgvAnker2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnker2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAnker2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvAnker2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAnker2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvAnker2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnker2.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[] 
                {
                    this.dataGridViewCheckBoxColumn5,
                    this.dataGridViewTextBoxColumn6,
                    this.dataGridViewTextBoxColumn7,
                    this.dataGridViewTextBoxColumn8
                });
            this.pnCommonData.SetColumnSpan(this.dgvAnker2, 2);
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAnker2.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvAnker2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAnker2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAnker2.GridColor = System.Drawing.Color.Gray;
            this.dgvAnker2.Location = new System.Drawing.Point(0, 2449);
            this.dgvAnker2.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAnker2.MultiSelect = false;
            this.dgvAnker2.Name = "dgvAnker2";
            this.dgvAnker2.RowHeadersVisible = false;
            this.dgvAnker2.RowHeadersWidth = 20;
            this.dgvAnker2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnker2.Size = new System.Drawing.Size(358, 197);
            this.dgvAnker2.TabIndex = 1110;
            this.dgvAnker2.VirtualMode = true;
            this.dgvAnker2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnker2_CellContentClick);
            this.dgvAnker2.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvAnker2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvAnker2.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn5.HeaderText = "";
            this.dataGridViewCheckBoxColumn5.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Width = 6;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Стена";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.ToolTipText = "Материал ограждающей конструкции, в которую крепится анкер";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn7.HeaderText = "Nдоп, kN";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn7.Width = 65;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Описание";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.ToolTipText = "Описание анкера , его марка ";
            // 
            // btAnker2
            // 
            this.btAnker2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.btAnker2.BorderColor = System.Drawing.Color.Black;
            this.btAnker2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker2.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker2, 2);
            this.btAnker2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker2.HasButton = true;
            this.btAnker2.Image = null;
            this.btAnker2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2.InnerButtonVisible = false;
            this.btAnker2.IsProgressive = false;
            this.btAnker2.Location = new System.Drawing.Point(0, 2424);
            this.btAnker2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker2.Name = "btAnker2";
            this.btAnker2.OpeningControls = null;
            this.btAnker2.OpenOnClick = true;
            this.btAnker2.Size = new System.Drawing.Size(357, 24);
            this.btAnker2.TabIndex = 0;
            this.btAnker2.TabStop = false;
            this.btAnker2.Text = "Анкер опорного кронштейна (Заполнение)";
            this.btAnker2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker2.InnerButtonClick += new System.EventHandler(this.btAnker_InnerButtonClick);
            // 
            // dgvAnker1
            // 
            this.dgvAnker1.AllowUserToAddRows = false;
            this.dgvAnker1.AllowUserToDeleteRows = false;
            this.dgvAnker1.AllowUserToResizeColumns = false;
            this.dgvAnker1.AllowUserToResizeRows = false;
            this.dgvAnker1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnker1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAnker1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvAnker1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAnker1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvAnker1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnker1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] 
            {
                this.Column14,
                this.Column15,
                this.Column16,
                this.Column17
            });
            this.pnCommonData.SetColumnSpan(this.dgvAnker1, 2);
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAnker1.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvAnker1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAnker1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvAnker1.GridColor = System.Drawing.Color.Gray;
            this.dgvAnker1.Location = new System.Drawing.Point(0, 1980);
            this.dgvAnker1.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAnker1.MultiSelect = false;
            this.dgvAnker1.Name = "dgvAnker1";
            this.dgvAnker1.RowHeadersVisible = false;
            this.dgvAnker1.RowHeadersWidth = 20;
            this.dgvAnker1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnker1.Size = new System.Drawing.Size(358, 197);
            this.dgvAnker1.TabIndex = 1100;
            this.dgvAnker1.VirtualMode = true;
            this.dgvAnker1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnker1_CellContentClick);
            this.dgvAnker1.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvAnker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvAnker1.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column14.HeaderText = "";
            this.Column14.MinimumWidth = 6;
            this.Column14.Name = "Column14";
            this.Column14.Width = 6;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "Стена";
            this.Column15.MinimumWidth = 6;
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column15.ToolTipText = "Материал ограждающей конструкции, в которую крепится анкер";
            // 
            // Column16
            // 
            this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column16.DefaultCellStyle = dataGridViewCellStyle38;
            this.Column16.HeaderText = "Nдоп, kN";
            this.Column16.MinimumWidth = 6;
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column16.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.Column16.Width = 65;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "Описание";
            this.Column17.MinimumWidth = 6;
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column17.ToolTipText = "Описание анкера , его марка  ";
            // 
            // btAnker1
            // 
            this.btAnker1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.btAnker1.BorderColor = System.Drawing.Color.Black;
            this.btAnker1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnker1.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btAnker1, 2);
            this.btAnker1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btAnker1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btAnker1.HasButton = true;
            this.btAnker1.Image = null;
            this.btAnker1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1.InnerButtonVisible = false;
            this.btAnker1.IsProgressive = false;
            this.btAnker1.Location = new System.Drawing.Point(0, 1955);
            this.btAnker1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnker1.Name = "btAnker1";
            this.btAnker1.OpeningControls = null;
            this.btAnker1.OpenOnClick = true;
            this.btAnker1.Size = new System.Drawing.Size(357, 24);
            this.btAnker1.TabIndex = 0;
            this.btAnker1.TabStop = false;
            this.btAnker1.Text = "Анкер несущего кронштейна (Перекрытия)";
            this.btAnker1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAnker1.InnerButtonClick += new System.EventHandler(this.btAnker_InnerButtonClick);
            // 
            // nudLever
            // 
            this.nudLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            this.nudLever.DecimalPlacesMax = 3;
            this.nudLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLever.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudLever.InterceptArrowKeys = false;
            this.nudLever.Location = new System.Drawing.Point(179, 1857);
            this.nudLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudLever.Maximum = new decimal(new int[] { 15, 0, 0, 65536 });
            this.nudLever.MeasureUnit = "м";
            this.nudLever.Name = "nudLever";
            this.nudLever.Size = new System.Drawing.Size(178, 23);
            this.nudLever.TabIndex = 1090;
            this.nudLever.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudLever.ValueChanged += new System.EventHandler(this.nudLever_ValueChanged);
            this.nudLever.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudStepVProfile
            // 
            this.nudStepVProfile.DecimalPlacesMax = 3;
            this.nudStepVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepVProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepVProfile.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudStepVProfile.InterceptArrowKeys = false;
            this.nudStepVProfile.Location = new System.Drawing.Point(179, 792);
            this.nudStepVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepVProfile.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudStepVProfile.MeasureUnit = "м";
            this.nudStepVProfile.Name = "nudStepVProfile";
            this.nudStepVProfile.Size = new System.Drawing.Size(178, 23);
            this.nudStepVProfile.TabIndex = 1040;
            this.nudStepVProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepVProfile.ValueChanged += new System.EventHandler(this.nudStepVProfile_ValueChanged);
            this.nudStepVProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbLever
            // 
            this.lbLever.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbLever.BorderColor = System.Drawing.Color.Black;
            this.lbLever.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbLever.Checked = false;
            this.lbLever.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLever.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbLever.Image = null;
            this.lbLever.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLever.InnerButtonVisible = false;
            this.lbLever.IsButton = false;
            this.lbLever.IsProgressive = false;
            this.lbLever.Location = new System.Drawing.Point(0, 1857);
            this.lbLever.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbLever.Name = "lbLever";
            this.lbLever.OpeningControls = null;
            this.lbLever.Size = new System.Drawing.Size(178, 23);
            this.lbLever.TabIndex = 0;
            this.lbLever.TabStop = false;
            this.lbLever.Text = "Вылет";
            this.lbLever.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWeight
            // 
            this.nudWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(170)))));
            this.nudWeight.DecimalPlacesMax = 1;
            this.nudWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeight.InterceptArrowKeys = false;
            this.nudWeight.Location = new System.Drawing.Point(179, 1559);
            this.nudWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nudWeight.MeasureUnit = "кг/м²";
            this.nudWeight.Name = "nudWeight";
            this.nudWeight.Size = new System.Drawing.Size(178, 23);
            this.nudWeight.TabIndex = 1080;
            this.nudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeight.ValueChanged += new System.EventHandler(this.nudWeight_ValueChanged);
            this.nudWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // dgvWeight
            // 
            this.dgvWeight.AllowUserToAddRows = false;
            this.dgvWeight.AllowUserToDeleteRows = false;
            this.dgvWeight.AllowUserToResizeColumns = false;
            this.dgvWeight.AllowUserToResizeRows = false;
            this.dgvWeight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWeight.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvWeight.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvWeight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWeight.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[] 
                {
                    this.Column29,
                    this.Column30,
                    this.Column31,
                    this.Column28,
                    this.Column32
                });
            this.pnCommonData.SetColumnSpan(this.dgvWeight, 2);
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle41.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWeight.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgvWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvWeight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvWeight.GridColor = System.Drawing.Color.Gray;
            this.dgvWeight.Location = new System.Drawing.Point(0, 1607);
            this.dgvWeight.Margin = new System.Windows.Forms.Padding(0);
            this.dgvWeight.MultiSelect = false;
            this.dgvWeight.Name = "dgvWeight";
            this.dgvWeight.RowHeadersVisible = false;
            this.dgvWeight.RowHeadersWidth = 51;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWeight.RowsDefaultCellStyle = dataGridViewCellStyle42;
            this.dgvWeight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWeight.Size = new System.Drawing.Size(358, 250);
            this.dgvWeight.TabIndex = 1085;
            this.dgvWeight.VirtualMode = true;
            this.dgvWeight.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWeight_CellContentClick);
            this.dgvWeight.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvWeight.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // Column29
            // 
            this.Column29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column29.DefaultCellStyle = dataGridViewCellStyle39;
            this.Column29.HeaderText = "";
            this.Column29.MinimumWidth = 6;
            this.Column29.Name = "Column29";
            this.Column29.Width = 6;
            // 
            // Column30
            // 
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column30.DefaultCellStyle = dataGridViewCellStyle43;
            this.Column30.HeaderText = "Название";
            this.Column30.MinimumWidth = 6;
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            this.Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column31
            // 
            this.Column31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column31.HeaderText = "Вес, кг/м²";
            this.Column31.MinimumWidth = 6;
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            this.Column31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column31.Width = 72;
            // 
            // Column28
            // 
            this.Column28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column28.HeaderText = "yf";
            this.Column28.MinimumWidth = 6;
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            this.Column28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column28.ToolTipText = "Коэффициент запаса по нагрузке";
            this.Column28.Width = 24;
            // 
            // Column32
            // 
            this.Column32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column32.HeaderText = "Толщина";
            this.Column32.MinimumWidth = 6;
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column32.Width = 68;
            // 
            // nudHeight
            // 
            this.nudHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(194)))), ((int)(((byte)(220)))));
            this.nudHeight.DecimalPlacesMax = 1;
            this.nudHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHeight.InterceptArrowKeys = false;
            this.nudHeight.Location = new System.Drawing.Point(179, 1486);
            this.nudHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHeight.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nudHeight.MeasureUnit = "м";
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(178, 23);
            this.nudHeight.TabIndex = 1070;
            this.nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeight.ValueChanged += new System.EventHandler(this.nudHeight_ValueChanged);
            this.nudHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbHeight
            // 
            this.lbHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.lbHeight.BorderColor = System.Drawing.Color.Black;
            this.lbHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeight.Checked = false;
            this.lbHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeight.Image = null;
            this.lbHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeight.InnerButtonVisible = false;
            this.lbHeight.IsButton = false;
            this.lbHeight.IsProgressive = false;
            this.lbHeight.Location = new System.Drawing.Point(0, 1486);
            this.lbHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.OpeningControls = null;
            this.lbHeight.Size = new System.Drawing.Size(178, 23);
            this.lbHeight.TabIndex = 0;
            this.lbHeight.TabStop = false;
            this.lbHeight.Text = "Высота";
            this.lbHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWindLand
            // 
            this.lbWindLand.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindLand.BorderColor = System.Drawing.Color.Black;
            this.lbWindLand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindLand.Checked = false;
            this.lbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindLand.Image = null;
            this.lbWindLand.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindLand.InnerButtonVisible = false;
            this.lbWindLand.IsButton = false;
            this.lbWindLand.IsProgressive = false;
            this.lbWindLand.Location = new System.Drawing.Point(10, 1389);
            this.lbWindLand.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindLand.Name = "lbWindLand";
            this.lbWindLand.OpeningControls = null;
            this.lbWindLand.Size = new System.Drawing.Size(168, 24);
            this.lbWindLand.TabIndex = 0;
            this.lbWindLand.TabStop = false;
            this.lbWindLand.Text = "Тип местности";
            this.lbWindLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbWindDistrict
            // 
            this.cbWindDistrict.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindDistrict.FormattingEnabled = true;
            this.cbWindDistrict.FrontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.cbWindDistrict.Items.AddRange(
                new object[] 
                {
                    "Ia",
                    "I",
                    "II",
                    "III",
                    "IV",
                    "V",
                    "VI",
                    "VII"
                });
            this.cbWindDistrict.Location = new System.Drawing.Point(179, 1364);
            this.cbWindDistrict.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWindDistrict.Name = "cbWindDistrict";
            this.cbWindDistrict.Size = new System.Drawing.Size(178, 24);
            this.cbWindDistrict.TabIndex = 1059;
            this.cbWindDistrict.SelectedIndexChanged += new System.EventHandler(this.cbWindDistrict_SelectedIndexChanged);
            this.cbWindDistrict.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindDistrict
            // 
            this.lbWindDistrict.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDistrict.BorderColor = System.Drawing.Color.Black;
            this.lbWindDistrict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDistrict.Checked = false;
            this.lbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDistrict.Image = null;
            this.lbWindDistrict.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindDistrict.InnerButtonVisible = false;
            this.lbWindDistrict.IsButton = false;
            this.lbWindDistrict.IsProgressive = false;
            this.lbWindDistrict.Location = new System.Drawing.Point(10, 1364);
            this.lbWindDistrict.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindDistrict.Name = "lbWindDistrict";
            this.lbWindDistrict.OpeningControls = null;
            this.lbWindDistrict.Size = new System.Drawing.Size(168, 24);
            this.lbWindDistrict.TabIndex = 0;
            this.lbWindDistrict.TabStop = false;
            this.lbWindDistrict.Text = "Ветровой район";
            this.lbWindDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWindMain
            // 
            this.lbWindMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(222)))), ((int)(((byte)(252)))));
            this.lbWindMain.BorderColor = System.Drawing.Color.Black;
            this.lbWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindMain.Checked = false;
            this.lbWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindMain.Image = null;
            this.lbWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindMain.InnerButtonVisible = false;
            this.lbWindMain.IsButton = false;
            this.lbWindMain.IsProgressive = false;
            this.lbWindMain.Location = new System.Drawing.Point(179, 1339);
            this.lbWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindMain.Name = "lbWindMain";
            this.lbWindMain.OpeningControls = null;
            this.lbWindMain.Size = new System.Drawing.Size(178, 24);
            this.lbWindMain.TabIndex = 20;
            this.lbWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btWindMain
            // 
            this.btWindMain.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btWindMain.BorderColor = System.Drawing.Color.Black;
            this.btWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWindMain.Checked = false;
            this.btWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.btWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWindMain.Image = null;
            this.btWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWindMain.InnerButtonVisible = false;
            this.btWindMain.IsProgressive = false;
            this.btWindMain.Location = new System.Drawing.Point(0, 1339);
            this.btWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWindMain.Name = "btWindMain";
            this.btWindMain.OpeningControls = null;
            this.btWindMain.OpenOnClick = true;
            this.btWindMain.Size = new System.Drawing.Size(178, 24);
            this.btWindMain.TabIndex = 0;
            this.btWindMain.TabStop = false;
            this.btWindMain.Text = "Ветровая нагрузка";
            this.btWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudResponsibility
            // 
            this.nudResponsibility.DecimalPlacesMax = 3;
            this.nudResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudResponsibility.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudResponsibility.InterceptArrowKeys = false;
            this.nudResponsibility.Location = new System.Drawing.Point(179, 618);
            this.nudResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudResponsibility.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudResponsibility.MeasureUnit = null;
            this.nudResponsibility.Name = "nudResponsibility";
            this.nudResponsibility.Size = new System.Drawing.Size(178, 23);
            this.nudResponsibility.TabIndex = 1030;
            this.nudResponsibility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudResponsibility.ValueChanged += new System.EventHandler(this.nudResponsibility_ValueChanged);
            this.nudResponsibility.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // dgvResponsibility
            // 
            this.dgvResponsibility.AllowUserToAddRows = false;
            this.dgvResponsibility.AllowUserToDeleteRows = false;
            this.dgvResponsibility.AllowUserToResizeColumns = false;
            this.dgvResponsibility.AllowUserToResizeRows = false;
            this.dgvResponsibility.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResponsibility.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvResponsibility.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvResponsibility.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResponsibility.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvResponsibility.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResponsibility.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[] 
                {
                    this.dataGridViewCheckBoxColumn6,
                    this.dataGridViewTextBoxColumn20,
                    this.dataGridViewTextBoxColumn21
                });
            this.pnCommonData.SetColumnSpan(this.dgvResponsibility, 2);
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResponsibility.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgvResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvResponsibility.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvResponsibility.GridColor = System.Drawing.Color.Gray;
            this.dgvResponsibility.Location = new System.Drawing.Point(0, 642);
            this.dgvResponsibility.Margin = new System.Windows.Forms.Padding(0);
            this.dgvResponsibility.MultiSelect = false;
            this.dgvResponsibility.Name = "dgvResponsibility";
            this.dgvResponsibility.RowHeadersVisible = false;
            this.dgvResponsibility.RowHeadersWidth = 51;
            this.dgvResponsibility.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResponsibility.Size = new System.Drawing.Size(358, 150);
            this.dgvResponsibility.TabIndex = 1035;
            this.dgvResponsibility.VirtualMode = true;
            this.dgvResponsibility.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResponsibility_CellContentClick);
            this.dgvResponsibility.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvResponsibility.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvResponsibility.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn6.HeaderText = "";
            this.dataGridViewCheckBoxColumn6.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.Width = 6;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn20.FillWeight = 5.5F;
            this.dataGridViewTextBoxColumn20.HeaderText = "Класс сооружения";
            this.dataGridViewTextBoxColumn20.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn21.HeaderText = "yn min";
            this.dataGridViewTextBoxColumn21.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn21.Width = 75;
            // 
            // btResponsibility
            // 
            this.btResponsibility.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btResponsibility.BorderColor = System.Drawing.Color.Black;
            this.btResponsibility.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btResponsibility.Checked = false;
            this.btResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.btResponsibility.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btResponsibility.Image = null;
            this.btResponsibility.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btResponsibility.InnerButtonVisible = false;
            this.btResponsibility.IsProgressive = false;
            this.btResponsibility.Location = new System.Drawing.Point(0, 618);
            this.btResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btResponsibility.Name = "btResponsibility";
            this.btResponsibility.OpeningControls = null;
            this.btResponsibility.OpenOnClick = true;
            this.btResponsibility.Size = new System.Drawing.Size(178, 23);
            this.btResponsibility.TabIndex = 0;
            this.btResponsibility.TabStop = false;
            this.btResponsibility.Text = "Ответственность";
            this.btResponsibility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIntermediate
            // 
            this.nudIntermediate.DecimalPlacesMax = 3;
            this.nudIntermediate.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudIntermediate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudIntermediate.InterceptArrowKeys = false;
            this.nudIntermediate.Location = new System.Drawing.Point(179, 300);
            this.nudIntermediate.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudIntermediate.Maximum = new decimal(new int[] { 15, 0, 0, 65536 });
            this.nudIntermediate.MeasureUnit = null;
            this.nudIntermediate.Name = "nudIntermediate";
            this.nudIntermediate.Size = new System.Drawing.Size(178, 23);
            this.nudIntermediate.TabIndex = 1020;
            this.nudIntermediate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudIntermediate.ValueChanged += new System.EventHandler(this.nudIntermediateProfile_ValueChanged);
            this.nudIntermediate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // dgvIntermediaAll
            // 
            this.dgvIntermediaAll.AllowUserToAddRows = false;
            this.dgvIntermediaAll.AllowUserToDeleteRows = false;
            this.dgvIntermediaAll.AllowUserToResizeColumns = false;
            this.dgvIntermediaAll.AllowUserToResizeRows = false;
            this.dgvIntermediaAll.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIntermediaAll.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvIntermediaAll.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvIntermediaAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIntermediaAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.dgvIntermediaAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntermediaAll.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[] 
                {
                    this.Column33,
                    this.Column34,
                    this.Column35
                });
            this.pnCommonData.SetColumnSpan(this.dgvIntermediaAll, 2);
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvIntermediaAll.DefaultCellStyle = dataGridViewCellStyle47;
            this.dgvIntermediaAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvIntermediaAll.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvIntermediaAll.GridColor = System.Drawing.Color.Gray;
            this.dgvIntermediaAll.Location = new System.Drawing.Point(0, 324);
            this.dgvIntermediaAll.Margin = new System.Windows.Forms.Padding(0);
            this.dgvIntermediaAll.MultiSelect = false;
            this.dgvIntermediaAll.Name = "dgvIntermediaAll";
            this.dgvIntermediaAll.RowHeadersVisible = false;
            this.dgvIntermediaAll.RowHeadersWidth = 51;
            this.dgvIntermediaAll.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvIntermediaAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIntermediaAll.Size = new System.Drawing.Size(358, 147);
            this.dgvIntermediaAll.TabIndex = 1025;
            this.dgvIntermediaAll.VirtualMode = true;
            this.dgvIntermediaAll.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIntermediateProfile_CellContentClick);
            this.dgvIntermediaAll.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvIntermediaAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvIntermediaAll.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // Column33
            // 
            this.Column33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column33.HeaderText = "";
            this.Column33.MinimumWidth = 6;
            this.Column33.Name = "Column33";
            this.Column33.Width = 6;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "Назначение профиля";
            this.Column34.MinimumWidth = 6;
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column35
            // 
            this.Column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column35.HeaderText = "Кнер";
            this.Column35.MinimumWidth = 75;
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column35.Width = 75;
            // 
            // btIntermediate
            // 
            this.btIntermediate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btIntermediate.BorderColor = System.Drawing.Color.Black;
            this.btIntermediate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btIntermediate.Checked = false;
            this.btIntermediate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btIntermediate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btIntermediate.Image = null;
            this.btIntermediate.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btIntermediate.InnerButtonVisible = false;
            this.btIntermediate.IsProgressive = false;
            this.btIntermediate.Location = new System.Drawing.Point(0, 300);
            this.btIntermediate.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btIntermediate.Name = "btIntermediate";
            this.btIntermediate.OpeningControls = null;
            this.btIntermediate.OpenOnClick = true;
            this.btIntermediate.Size = new System.Drawing.Size(178, 23);
            this.btIntermediate.TabIndex = 0;
            this.btIntermediate.TabStop = false;
            this.btIntermediate.Text = "Кнер";
            this.btIntermediate.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // cbVProfile
            // 
            this.cbVProfile.BackColor = System.Drawing.Color.White;
            this.cbVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbVProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbVProfile.FormattingEnabled = true;
            this.cbVProfile.FrontColor = System.Drawing.Color.White;
            this.cbVProfile.Location = new System.Drawing.Point(179, 25);
            this.cbVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbVProfile.Name = "cbVProfile";
            this.cbVProfile.Size = new System.Drawing.Size(178, 24);
            this.cbVProfile.TabIndex = 1010;
            this.cbVProfile.SelectedIndexChanged += new System.EventHandler(this.cbVProfile_SelectedIndexChanged);
            this.cbVProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btVProfile
            // 
            this.btVProfile.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btVProfile.BorderColor = System.Drawing.Color.Black;
            this.btVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btVProfile.Checked = false;
            this.btVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btVProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btVProfile.HasButton = true;
            this.btVProfile.Image = null;
            this.btVProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVProfile.InnerButtonVisible = false;
            this.btVProfile.IsProgressive = false;
            this.btVProfile.Location = new System.Drawing.Point(0, 25);
            this.btVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btVProfile.Name = "btVProfile";
            this.btVProfile.OpeningControls = null;
            this.btVProfile.OpenOnClick = true;
            this.btVProfile.Size = new System.Drawing.Size(178, 24);
            this.btVProfile.TabIndex = 0;
            this.btVProfile.TabStop = false;
            this.btVProfile.Text = "Вертикальный профиль";
            this.btVProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVProfile.InnerButtonClick += new System.EventHandler(this.BtProfile_InnerButtonClick);
            // 
            // cbSubsystem
            // 
            this.cbSubsystem.BackColor = System.Drawing.Color.White;
            this.cbSubsystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbSubsystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubsystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        }
    }
}
