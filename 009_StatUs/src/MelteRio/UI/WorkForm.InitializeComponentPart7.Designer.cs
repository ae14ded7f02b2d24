using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Application = System.Windows.Forms.Application;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Color = System.Drawing.Color;
using FontStyle = System.Drawing.FontStyle;
using StatUs;
using StatUs.Data;
using StatUs.Data.DataConnections;
using StatUs.Enums;
using StatUs.BL;
using StatUs.BL.Calculations;
using StatUs.BL.Calculations.AdditionNodes;
using StatUs.BL.ParametricTables;
using StatUs.BL.ConstructionAttributes;
using StatUs.BL.Controls;
using StatUs.BL.Controls.Custom;

using MelteRio;
using MelteRio.Controls;
using MelteRio.Calculate;
using MelteRio.Properties;
using MelteRio.Forms;

using StatUs.Сalculation;

namespace MelteRio.UI
{
    public partial class WorkForm : Form, IWorkForm, IFormHasFile
    {
        //Инициализация формы
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCoefAero.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbCoefAero.Image = null;
            this.lbCoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCoefAero.InnerButtonVisible = false;
            this.lbCoefAero.IsButton = false;
            this.lbCoefAero.IsProgressive = false;
            this.lbCoefAero.Location = new System.Drawing.Point(0, 1840);
            this.lbCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbCoefAero.Name = "lbCoefAero";
            this.lbCoefAero.OpeningControls = null;
            this.lbCoefAero.Size = new System.Drawing.Size(184, 23);
            this.lbCoefAero.TabIndex = 1153;
            this.lbCoefAero.TabStop = false;
            this.lbCoefAero.Text = "Аэро. коэффициент";
            this.lbCoefAero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCoefAero.Visible = false;
            // 
            // nudWindDeflect
            // 
            this.nudWindDeflect.BackColor = System.Drawing.Color.LightSteelBlue;
            this.nudWindDeflect.DecimalPlacesMax = 2;
            this.nudWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindDeflect.InterceptArrowKeys = false;
            this.nudWindDeflect.Location = new System.Drawing.Point(185, 1816);
            this.nudWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindDeflect.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindDeflect.MeasureUnit = "кг/м²";
            this.nudWindDeflect.Name = "nudWindDeflect";
            this.nudWindDeflect.Size = new System.Drawing.Size(172, 23);
            this.nudWindDeflect.TabIndex = 1065;
            this.nudWindDeflect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindDeflect.Visible = false;
            this.nudWindDeflect.ValueChanged += new System.EventHandler(this.nudWindDeflect_ValueChanged);
            this.nudWindDeflect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindDeflect
            // 
            this.lbWindDeflect.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbWindDeflect.BorderColor = System.Drawing.Color.Black;
            this.lbWindDeflect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDeflect.Checked = false;
            this.lbWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDeflect.Image = null;
            this.lbWindDeflect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.InnerButtonVisible = false;
            this.lbWindDeflect.IsButton = false;
            this.lbWindDeflect.IsProgressive = false;
            this.lbWindDeflect.Location = new System.Drawing.Point(0, 1816);
            this.lbWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindDeflect.Name = "lbWindDeflect";
            this.lbWindDeflect.OpeningControls = null;
            this.lbWindDeflect.Size = new System.Drawing.Size(184, 23);
            this.lbWindDeflect.TabIndex = 1152;
            this.lbWindDeflect.TabStop = false;
            this.lbWindDeflect.Text = "Норм. ветровая нагрузка";
            this.lbWindDeflect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.Visible = false;
            // 
            // nudWind
            // 
            this.nudWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.nudWind.DecimalPlacesMax = 2;
            this.nudWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWind.InterceptArrowKeys = false;
            this.nudWind.Location = new System.Drawing.Point(185, 1792);
            this.nudWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWind.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWind.MeasureUnit = "кг/м²";
            this.nudWind.Name = "nudWind";
            this.nudWind.Size = new System.Drawing.Size(172, 23);
            this.nudWind.TabIndex = 1064;
            this.nudWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWind.Visible = false;
            this.nudWind.ValueChanged += new System.EventHandler(this.nudWind_ValueChanged);
            this.nudWind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWind
            // 
            this.lbWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(174)))), ((int)(((byte)(208)))));
            this.lbWind.BorderColor = System.Drawing.Color.Black;
            this.lbWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWind.Checked = false;
            this.lbWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWind.Image = null;
            this.lbWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWind.InnerButtonVisible = false;
            this.lbWind.IsButton = false;
            this.lbWind.IsProgressive = false;
            this.lbWind.Location = new System.Drawing.Point(0, 1792);
            this.lbWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWind.Name = "lbWind";
            this.lbWind.OpeningControls = null;
            this.lbWind.Size = new System.Drawing.Size(184, 23);
            this.lbWind.TabIndex = 1150;
            this.lbWind.TabStop = false;
            this.lbWind.Text = "Расч. ветровая нагрузка";
            this.lbWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWind.Visible = false;
            // 
            // cbWasher
            // 
            this.cbWasher.BackColor = System.Drawing.Color.White;
            this.cbWasher.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWasher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWasher.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWasher.FormattingEnabled = true;
            this.cbWasher.FrontColor = System.Drawing.Color.White;
            this.cbWasher.Location = new System.Drawing.Point(185, 4064);
            this.cbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWasher.Name = "cbWasher";
            this.cbWasher.Size = new System.Drawing.Size(172, 24);
            this.cbWasher.TabIndex = 1150;
            this.cbWasher.SelectedIndexChanged += new System.EventHandler(this.cbWasher_SelectedIndexChanged);
            this.cbWasher.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWasher
            // 
            this.lbWasher.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lbWasher.BorderColor = System.Drawing.Color.Black;
            this.lbWasher.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWasher.Checked = false;
            this.lbWasher.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWasher.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWasher.Image = null;
            this.lbWasher.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWasher.InnerButtonVisible = false;
            this.lbWasher.IsButton = false;
            this.lbWasher.IsProgressive = false;
            this.lbWasher.Location = new System.Drawing.Point(0, 4064);
            this.lbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWasher.Name = "lbWasher";
            this.lbWasher.OpeningControls = null;
            this.lbWasher.Size = new System.Drawing.Size(184, 19);
            this.lbWasher.TabIndex = 1148;
            this.lbWasher.TabStop = false;
            this.lbWasher.Text = "Шайба анкера";
            this.lbWasher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbTopIntermediaWind
            // 
            this.chbTopIntermediaWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(197)))), ((int)(((byte)(165)))));
            this.chbTopIntermediaWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbTopIntermediaWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbTopIntermediaWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chbTopIntermediaWind.Location = new System.Drawing.Point(0, 1422);
            this.chbTopIntermediaWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.chbTopIntermediaWind.Name = "chbTopIntermediaWind";
            this.chbTopIntermediaWind.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chbTopIntermediaWind.Size = new System.Drawing.Size(184, 23);
            this.chbTopIntermediaWind.TabIndex = 1051;
            this.chbTopIntermediaWind.TabStop = false;
            this.chbTopIntermediaWind.Text = "Кнер ветровой нагрузки";
            this.chbTopIntermediaWind.UseVisualStyleBackColor = false;
            this.chbTopIntermediaWind.CheckedChanged += new System.EventHandler(this.chbTopIntermediaWind_CheckedChanged);
            // 
            // chbTopWeight
            // 
            this.chbTopWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(197)))), ((int)(((byte)(165)))));
            this.chbTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbTopWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbTopWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chbTopWeight.Location = new System.Drawing.Point(0, 1446);
            this.chbTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.chbTopWeight.Name = "chbTopWeight";
            this.chbTopWeight.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chbTopWeight.Size = new System.Drawing.Size(184, 23);
            this.chbTopWeight.TabIndex = 1053;
            this.chbTopWeight.TabStop = false;
            this.chbTopWeight.Text = "Весовая нагрузка,   lz =";
            this.chbTopWeight.UseVisualStyleBackColor = false;
            this.chbTopWeight.CheckedChanged += new System.EventHandler(this.chbTopWeight_CheckedChanged);
            // 
            // chbTopWind
            // 
            this.chbTopWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(197)))), ((int)(((byte)(165)))));
            this.chbTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbTopWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbTopWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chbTopWind.Location = new System.Drawing.Point(0, 1398);
            this.chbTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.chbTopWind.Name = "chbTopWind";
            this.chbTopWind.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chbTopWind.Size = new System.Drawing.Size(184, 23);
            this.chbTopWind.TabIndex = 1049;
            this.chbTopWind.TabStop = false;
            this.chbTopWind.Text = "Ветровая нагрузка, lz =";
            this.chbTopWind.UseVisualStyleBackColor = false;
            this.chbTopWind.CheckedChanged += new System.EventHandler(this.chbTopWind_CheckedChanged);
            // 
            // dgvTopProfiles
            // 
            this.dgvTopProfiles.AllowUserToAddRows = false;
            this.dgvTopProfiles.AllowUserToDeleteRows = false;
            this.dgvTopProfiles.AllowUserToResizeColumns = false;
            this.dgvTopProfiles.AllowUserToResizeRows = false;
            this.dgvTopProfiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTopProfiles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTopProfiles.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopProfiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.dgvTopProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTopProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn9,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn24});
            this.tpnCommonData.SetColumnSpan(this.dgvTopProfiles, 2);
            this.dgvTopProfiles.ContextMenuStrip = this.cMenuSelect;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle50.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTopProfiles.DefaultCellStyle = dataGridViewCellStyle50;
            this.dgvTopProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTopProfiles.GridColor = System.Drawing.Color.Gray;
            this.dgvTopProfiles.Location = new System.Drawing.Point(0, 1198);
            this.dgvTopProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvTopProfiles.MultiSelect = false;
            this.dgvTopProfiles.Name = "dgvTopProfiles";
            this.dgvTopProfiles.RowHeadersVisible = false;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopProfiles.RowsDefaultCellStyle = dataGridViewCellStyle51;
            this.dgvTopProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTopProfiles.Size = new System.Drawing.Size(357, 199);
            this.dgvTopProfiles.TabIndex = 1048;
            this.dgvTopProfiles.VirtualMode = true;
            this.dgvTopProfiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTopProfiles_CellContentClick);
            this.dgvTopProfiles.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvTopProfiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvTopProfiles.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn9.HeaderText = "";
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.Width = 5;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn24.HeaderText = "R, МПа";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn24.Width = 55;
            // 
            // btTopProfiles
            // 
            this.btTopProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(189)))), ((int)(((byte)(100)))));
            this.btTopProfiles.BorderColor = System.Drawing.Color.Black;
            this.btTopProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btTopProfiles.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btTopProfiles, 2);
            this.btTopProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btTopProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btTopProfiles.Image = null;
            this.btTopProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopProfiles.InnerButtonVisible = false;
            this.btTopProfiles.IsProgressive = false;
            this.btTopProfiles.Location = new System.Drawing.Point(0, 1173);
            this.btTopProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btTopProfiles.Name = "btTopProfiles";
            this.btTopProfiles.OpeningControls = null;
            this.btTopProfiles.OpenOnClick = true;
            this.btTopProfiles.Size = new System.Drawing.Size(357, 24);
            this.btTopProfiles.TabIndex = 1147;
            this.btTopProfiles.TabStop = false;
            this.btTopProfiles.Text = "Горизонтальный профиль для крепления облицовки";
            this.btTopProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvHProfiles2
            // 
            this.dgvHProfiles2.AllowUserToAddRows = false;
            this.dgvHProfiles2.AllowUserToDeleteRows = false;
            this.dgvHProfiles2.AllowUserToResizeColumns = false;
            this.dgvHProfiles2.AllowUserToResizeRows = false;
            this.dgvHProfiles2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHProfiles2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvHProfiles2.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHProfiles2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle52;
            this.dgvHProfiles2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHProfiles2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn8,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn16});
            this.tpnCommonData.SetColumnSpan(this.dgvHProfiles2, 2);
            this.dgvHProfiles2.ContextMenuStrip = this.cMenuSelect;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHProfiles2.DefaultCellStyle = dataGridViewCellStyle53;
            this.dgvHProfiles2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvHProfiles2.GridColor = System.Drawing.Color.Gray;
            this.dgvHProfiles2.Location = new System.Drawing.Point(0, 973);
            this.dgvHProfiles2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvHProfiles2.MultiSelect = false;
            this.dgvHProfiles2.Name = "dgvHProfiles2";
            this.dgvHProfiles2.RowHeadersVisible = false;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHProfiles2.RowsDefaultCellStyle = dataGridViewCellStyle54;
            this.dgvHProfiles2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHProfiles2.Size = new System.Drawing.Size(357, 199);
            this.dgvHProfiles2.TabIndex = 1047;
            this.dgvHProfiles2.VirtualMode = true;
            this.dgvHProfiles2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHProfiles2_CellContentClick);
            this.dgvHProfiles2.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvHProfiles2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvHProfiles2.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn8.HeaderText = "";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.Width = 5;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn16.HeaderText = "R, МПа";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn16.Width = 55;
            // 
            // btHProfile2
            // 
            this.btHProfile2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(221)))), ((int)(((byte)(193)))));
            this.btHProfile2.BorderColor = System.Drawing.Color.Black;
            this.btHProfile2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfile2.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btHProfile2, 2);
            this.btHProfile2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHProfile2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHProfile2.Image = null;
            this.btHProfile2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile2.InnerButtonVisible = false;
            this.btHProfile2.IsProgressive = false;
            this.btHProfile2.Location = new System.Drawing.Point(0, 948);
            this.btHProfile2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile2.Name = "btHProfile2";
            this.btHProfile2.OpeningControls = null;
            this.btHProfile2.OpenOnClick = true;
            this.btHProfile2.Size = new System.Drawing.Size(357, 24);
            this.btHProfile2.TabIndex = 1146;
            this.btHProfile2.TabStop = false;
            this.btHProfile2.Text = "Горизонтальный профиль";
            this.btHProfile2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWeightCoef
            // 
            this.nudWeightCoef.BackColor = System.Drawing.Color.White;
            this.nudWeightCoef.DecimalPlacesMax = 2;
            this.nudWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeightCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWeightCoef.InterceptArrowKeys = false;
            this.nudWeightCoef.Location = new System.Drawing.Point(185, 1961);
            this.nudWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeightCoef.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWeightCoef.MeasureUnit = null;
            this.nudWeightCoef.Name = "nudWeightCoef";
            this.nudWeightCoef.Size = new System.Drawing.Size(172, 23);
            this.nudWeightCoef.TabIndex = 1082;
            this.nudWeightCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeightCoef.ValueChanged += new System.EventHandler(this.nudWeightCoef_ValueChanged);
            this.nudWeightCoef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWeightCoef
            // 
            this.lbWeightCoef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(224)))));
            this.lbWeightCoef.BorderColor = System.Drawing.Color.Black;
            this.lbWeightCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWeightCoef.Checked = false;
            this.lbWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeightCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWeightCoef.Image = null;
            this.lbWeightCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWeightCoef.InnerButtonVisible = false;
            this.lbWeightCoef.IsButton = false;
            this.lbWeightCoef.IsProgressive = false;
            this.lbWeightCoef.Location = new System.Drawing.Point(0, 1961);
            this.lbWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWeightCoef.Name = "lbWeightCoef";
            this.lbWeightCoef.Opened = false;
            this.lbWeightCoef.OpeningControls = null;
            this.lbWeightCoef.Size = new System.Drawing.Size(184, 23);
            this.lbWeightCoef.TabIndex = 0;
            this.lbWeightCoef.TabStop = false;
            this.lbWeightCoef.Text = "Коэффициент запаса";
            this.lbWeightCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudStepHBrackets2
            // 
            this.nudStepHBrackets2.DecimalPlacesMax = 3;
            this.nudStepHBrackets2.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepHBrackets2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepHBrackets2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepHBrackets2.InterceptArrowKeys = false;
            this.nudStepHBrackets2.Location = new System.Drawing.Point(185, 4040);
            this.nudStepHBrackets2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepHBrackets2.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepHBrackets2.MeasureUnit = "м";
            this.nudStepHBrackets2.Name = "nudStepHBrackets2";
            this.nudStepHBrackets2.Size = new System.Drawing.Size(172, 23);
            this.nudStepHBrackets2.TabIndex = 1145;
            this.nudStepHBrackets2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepHBrackets2.ValueChanged += new System.EventHandler(this.nudStepHBrackets2_ValueChanged);
            this.nudStepHBrackets2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbStepHBrackets2
            // 
            this.lbStepHBrackets2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbStepHBrackets2.BorderColor = System.Drawing.Color.Black;
            this.lbStepHBrackets2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbStepHBrackets2.Checked = false;
            this.lbStepHBrackets2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepHBrackets2.Image = null;
            this.lbStepHBrackets2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets2.InnerButtonVisible = false;
            this.lbStepHBrackets2.IsButton = false;
            this.lbStepHBrackets2.IsProgressive = false;
            this.lbStepHBrackets2.Location = new System.Drawing.Point(0, 4040);
            this.lbStepHBrackets2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepHBrackets2.Name = "lbStepHBrackets2";
            this.lbStepHBrackets2.OpeningControls = null;
            this.lbStepHBrackets2.Size = new System.Drawing.Size(184, 23);
            this.lbStepHBrackets2.TabIndex = 1141;
            this.lbStepHBrackets2.TabStop = false;
            this.lbStepHBrackets2.Text = "Шаг кронштейнов по гор.";
            this.lbStepHBrackets2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvHProfiles1
            // 
            this.dgvHProfiles1.AllowUserToAddRows = false;
            this.dgvHProfiles1.AllowUserToDeleteRows = false;
            this.dgvHProfiles1.AllowUserToResizeColumns = false;
            this.dgvHProfiles1.AllowUserToResizeRows = false;
            this.dgvHProfiles1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHProfiles1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvHProfiles1.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHProfiles1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle55;
            this.dgvHProfiles1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHProfiles1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn7,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23});
            this.tpnCommonData.SetColumnSpan(this.dgvHProfiles1, 2);
            this.dgvHProfiles1.ContextMenuStrip = this.cMenuSelect;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHProfiles1.DefaultCellStyle = dataGridViewCellStyle56;
            this.dgvHProfiles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvHProfiles1.GridColor = System.Drawing.Color.Gray;
            this.dgvHProfiles1.Location = new System.Drawing.Point(0, 697);
            this.dgvHProfiles1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvHProfiles1.MultiSelect = false;
            this.dgvHProfiles1.Name = "dgvHProfiles1";
            this.dgvHProfiles1.RowHeadersVisible = false;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHProfiles1.RowsDefaultCellStyle = dataGridViewCellStyle57;
            this.dgvHProfiles1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHProfiles1.Size = new System.Drawing.Size(357, 250);
            this.dgvHProfiles1.TabIndex = 1046;
            this.dgvHProfiles1.VirtualMode = true;
            this.dgvHProfiles1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHProfiles1_CellContentClick);
            this.dgvHProfiles1.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvHProfiles1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvHProfiles1.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn7.HeaderText = "";
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.Width = 5;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn23.HeaderText = "R, МПа";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn23.Width = 55;
            // 
            // btHProfile1
            // 
            this.btHProfile1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(157)))), ((int)(((byte)(99)))));
            this.btHProfile1.BorderColor = System.Drawing.Color.Black;
            this.btHProfile1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfile1.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btHProfile1, 2);
            this.btHProfile1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHProfile1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHProfile1.Image = null;
            this.btHProfile1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile1.InnerButtonVisible = false;
            this.btHProfile1.IsProgressive = false;
            this.btHProfile1.Location = new System.Drawing.Point(0, 672);
            this.btHProfile1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile1.Name = "btHProfile1";
            this.btHProfile1.OpeningControls = null;
            this.btHProfile1.OpenOnClick = true;
            this.btHProfile1.Size = new System.Drawing.Size(357, 24);
            this.btHProfile1.TabIndex = 18;
            this.btHProfile1.TabStop = false;
            this.btHProfile1.Text = "Горизонтальный профиль";
            this.btHProfile1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudStepHBrackets1
            // 
            this.nudStepHBrackets1.DecimalPlacesMax = 3;
            this.nudStepHBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepHBrackets1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepHBrackets1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepHBrackets1.InterceptArrowKeys = false;
            this.nudStepHBrackets1.Location = new System.Drawing.Point(185, 3788);
            this.nudStepHBrackets1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepHBrackets1.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepHBrackets1.MeasureUnit = "м";
            this.nudStepHBrackets1.Name = "nudStepHBrackets1";
            this.nudStepHBrackets1.Size = new System.Drawing.Size(172, 23);
            this.nudStepHBrackets1.TabIndex = 1135;
            this.nudStepHBrackets1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepHBrackets1.ValueChanged += new System.EventHandler(this.nudStepHBrackets1_ValueChanged);
            this.nudStepHBrackets1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbStepHBrackets1
            // 
            this.lbStepHBrackets1.BackColor = System.Drawing.Color.DarkGray;
            this.lbStepHBrackets1.BorderColor = System.Drawing.Color.Black;
            this.lbStepHBrackets1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbStepHBrackets1.Checked = false;
            this.lbStepHBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepHBrackets1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepHBrackets1.Image = null;
            this.lbStepHBrackets1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets1.InnerButtonVisible = false;
            this.lbStepHBrackets1.IsButton = false;
            this.lbStepHBrackets1.IsProgressive = false;
            this.lbStepHBrackets1.Location = new System.Drawing.Point(0, 3788);
            this.lbStepHBrackets1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepHBrackets1.Name = "lbStepHBrackets1";
            this.lbStepHBrackets1.OpeningControls = null;
            this.lbStepHBrackets1.Size = new System.Drawing.Size(184, 23);
            this.lbStepHBrackets1.TabIndex = 18;
            this.lbStepHBrackets1.TabStop = false;
            this.lbStepHBrackets1.Text = "Шаг кронштейнов по гор.";
            this.lbStepHBrackets1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvVProfiles
            // 
            this.dgvVProfiles.AllowUserToAddRows = false;
            this.dgvVProfiles.AllowUserToDeleteRows = false;
            this.dgvVProfiles.AllowUserToResizeColumns = false;
            this.dgvVProfiles.AllowUserToResizeRows = false;
            this.dgvVProfiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVProfiles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvVProfiles.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVProfiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle58;
            this.dgvVProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.tpnCommonData.SetColumnSpan(this.dgvVProfiles, 2);
            this.dgvVProfiles.ContextMenuStrip = this.cMenuSelect;
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle59.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle59.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle59.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle59.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVProfiles.DefaultCellStyle = dataGridViewCellStyle59;
            this.dgvVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvVProfiles.GridColor = System.Drawing.Color.Gray;
            this.dgvVProfiles.Location = new System.Drawing.Point(0, 50);
            this.dgvVProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvVProfiles.MultiSelect = false;
            this.dgvVProfiles.Name = "dgvVProfiles";
            this.dgvVProfiles.RowHeadersVisible = false;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVProfiles.RowsDefaultCellStyle = dataGridViewCellStyle60;
            this.dgvVProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVProfiles.Size = new System.Drawing.Size(357, 250);
            this.dgvVProfiles.TabIndex = 1015;
            this.dgvVProfiles.VirtualMode = true;
            this.dgvVProfiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVProfiles_CellContentClick);
            this.dgvVProfiles.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvVProfiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvVProfiles.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Width = 5;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Марка";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.HeaderText = "R, МПа";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.Column3.Width = 55;
            // 
            // dgvBracket2
            // 
            this.dgvBracket2.AllowUserToAddRows = false;
            this.dgvBracket2.AllowUserToDeleteRows = false;
            this.dgvBracket2.AllowUserToResizeColumns = false;
            this.dgvBracket2.AllowUserToResizeRows = false;
            this.dgvBracket2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBracket2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBracket2.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle61.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle61.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBracket2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle61;
            this.dgvBracket2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBracket2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.tpnCommonData.SetColumnSpan(this.dgvBracket2, 2);
            this.dgvBracket2.ContextMenuStrip = this.cMenuSelect;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBracket2.DefaultCellStyle = dataGridViewCellStyle62;
            this.dgvBracket2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBracket2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBracket2.GridColor = System.Drawing.Color.Gray;
            this.dgvBracket2.Location = new System.Drawing.Point(0, 3839);
            this.dgvBracket2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvBracket2.MultiSelect = false;
            this.dgvBracket2.Name = "dgvBracket2";
            this.dgvBracket2.RowHeadersVisible = false;
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBracket2.RowsDefaultCellStyle = dataGridViewCellStyle63;
            this.dgvBracket2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBracket2.Size = new System.Drawing.Size(357, 200);
            this.dgvBracket2.TabIndex = 1140;
            this.dgvBracket2.VirtualMode = true;
            this.dgvBracket2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBracket2_CellContentClick);
            this.dgvBracket2.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvBracket2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvBracket2.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Width = 5;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.HeaderText = "R, МПа";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn5.Width = 55;
            // 
            // btBracket2
            // 
            this.btBracket2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btBracket2.BorderColor = System.Drawing.Color.Black;
            this.btBracket2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBracket2.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btBracket2, 2);
            this.btBracket2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btBracket2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btBracket2.Image = null;
            this.btBracket2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket2.InnerButtonVisible = false;
            this.btBracket2.IsProgressive = false;
            this.btBracket2.Location = new System.Drawing.Point(0, 3812);
            this.btBracket2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btBracket2.Name = "btBracket2";
            this.btBracket2.OpeningControls = null;
            this.btBracket2.OpenOnClick = true;
            this.btBracket2.Size = new System.Drawing.Size(357, 26);
            this.btBracket2.TabIndex = 0;
            this.btBracket2.TabStop = false;
            this.btBracket2.Text = "Опорный кронштейн";
            this.btBracket2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvBracket1
            // 
            this.dgvBracket1.AllowUserToAddRows = false;
            this.dgvBracket1.AllowUserToDeleteRows = false;
            this.dgvBracket1.AllowUserToResizeColumns = false;
            this.dgvBracket1.AllowUserToResizeRows = false;
            this.dgvBracket1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBracket1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBracket1.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle64.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle64.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle64.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle64.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle64.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBracket1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle64;
            this.dgvBracket1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBracket1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column5,
            this.Column6});
            this.tpnCommonData.SetColumnSpan(this.dgvBracket1, 2);
            this.dgvBracket1.ContextMenuStrip = this.cMenuSelect;
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle65.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle65.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle65.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBracket1.DefaultCellStyle = dataGridViewCellStyle65;
            this.dgvBracket1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBracket1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBracket1.GridColor = System.Drawing.Color.Gray;
            this.dgvBracket1.Location = new System.Drawing.Point(0, 3587);
            this.dgvBracket1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvBracket1.MultiSelect = false;
            this.dgvBracket1.Name = "dgvBracket1";
            this.dgvBracket1.RowHeadersVisible = false;
            dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBracket1.RowsDefaultCellStyle = dataGridViewCellStyle66;
            this.dgvBracket1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBracket1.Size = new System.Drawing.Size(357, 200);
            this.dgvBracket1.TabIndex = 1130;
            this.dgvBracket1.VirtualMode = true;
            this.dgvBracket1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBracket1_CellContentClick);
            this.dgvBracket1.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvBracket1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvBracket1.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.HeaderText = "";
            this.Column4.Name = "Column4";
            this.Column4.Width = 5;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Марка";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.HeaderText = "R, МПа";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.Column6.Width = 55;
            // 
            // btBracket1
            // 
            this.btBracket1.BackColor = System.Drawing.Color.DarkGray;
            this.btBracket1.BorderColor = System.Drawing.Color.Black;
            this.btBracket1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBracket1.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btBracket1, 2);
            this.btBracket1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btBracket1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btBracket1.Image = null;
            this.btBracket1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket1.InnerButtonVisible = false;
            this.btBracket1.IsProgressive = false;
            this.btBracket1.Location = new System.Drawing.Point(0, 3560);
        }
    }
}
