/*
 * Sets layout, appearance and event handlers for the input controls placed in the pnCommonData
 * table.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Collections.Generic;
using StatUs.Data;
using SourceGrid2;
using MelteRio.UI;
using MelteRio.Properties;

namespace StatUs.UI.Views
{
    public partial class WorkForm
    {
        /// <summary>
        /// Only the last row style added is fixed at 20 pixels; the earlier ones use default
        /// sizing.
        /// </summary>
        private void InitializeComponentPart6() {


            pnCommonData.Controls.Add(gridHProfiles1, 0, 15);
            pnCommonData.Controls.Add(gridHProfiles2, 0, 17);
            pnCommonData.Controls.Add(gridBrackets1, 0, 50);
            pnCommonData.Controls.Add(gridBrackets2, 0, 54);
            pnCommonData.Controls.Add(gridKnerIndividual, 0, 7);
            pnCommonData.Controls.Add(gridKnerAll, 0, 6);
            pnCommonData.Controls.Add(gridAnkers1, 0, 34);
            pnCommonData.Controls.Add(gridAnkers2, 0, 39);
            pnCommonData.Controls.Add(gridAnkers1Wind, 0, 36);
            pnCommonData.Controls.Add(gridAnkers2Wind, 0, 41);
            pnCommonData.Controls.Add(gridAlloySets, 0, 2);
            pnCommonData.Controls.Add(gridRivets, 0, 63);
            pnCommonData.Controls.Add(gridFacing, 0, 29);
            pnCommonData.Controls.Add(gridVPLength, 0, 44);
            pnCommonData.Controls.Add(gridVPLengthConsoles, 0, 46);
            pnCommonData.Controls.Add(pnStepHBrackets1, 1, 51);
            pnCommonData.Dock = DockStyle.Top;
            pnCommonData.Location = new System.Drawing.Point(0, 0);
            pnCommonData.Margin = new Padding(0);
            pnCommonData.Name = "pnCommonData";
            pnCommonData.RowCount = 65;
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle());
            pnCommonData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            pnCommonData.Size = new System.Drawing.Size(358, 4451);
            pnCommonData.TabIndex = 0;

            nudSeismic.BackColor = System.Drawing.Color.Tan;
            nudSeismic.DecimalPlacesMax = 1;
            nudSeismic.Dock = DockStyle.Top;
            nudSeismic.InterceptArrowKeys = false;
            nudSeismic.Location = new System.Drawing.Point(179, 1816);
            nudSeismic.Margin = new Padding(0, 0, 1, 1);
            nudSeismic.Maximum = new decimal(new int[] {
                                                        500,
                                                        0,
                                                        0,
                                                        0});
            nudSeismic.MeasureUnit = "кг/м²";
            nudSeismic.Name = "nudSeismic";
            nudSeismic.Size = new System.Drawing.Size(178, 23);
            nudSeismic.TabIndex = 1216;
            nudSeismic.TextAlign = HorizontalAlignment.Center;
            nudSeismic.ValueChanged += new System.EventHandler(nudSeismic_ValueChanged);

            cbBracketPrice.BackColor = System.Drawing.Color.White;
            cbBracketPrice.Dock = DockStyle.Top;
            cbBracketPrice.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBracketPrice.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(204)));
            cbBracketPrice.FormattingEnabled = true;
            cbBracketPrice.FrontColor = System.Drawing.Color.White;
            cbBracketPrice.Location = new System.Drawing.Point(179, 3906);
            cbBracketPrice.Margin = new Padding(0, 0, 1, 1);
            cbBracketPrice.Name = "cbBracketPrice";
            cbBracketPrice.Size = new System.Drawing.Size(178, 24);
            cbBracketPrice.TabIndex = 1147;
            cbBracketPrice.SelectedIndexChanged += new System.EventHandler(cbBracketPrice_SelectedIndexChanged);
            cbBracketPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            lbBracketPrice.BackColor = System.Drawing.SystemColors.ControlLight;
            lbBracketPrice.BorderColor = System.Drawing.Color.Black;
            lbBracketPrice.BorderStyle = BorderStyle.None;
            lbBracketPrice.Checked = false;
            lbBracketPrice.Dock = DockStyle.Top;
            lbBracketPrice.EditButtonVisible = false;
            lbBracketPrice.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(204)));
            lbBracketPrice.Image = null;
            lbBracketPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbBracketPrice.IsButton = false;
            lbBracketPrice.IsProgressive = false;
            lbBracketPrice.Location = new System.Drawing.Point(0, 3906);
            lbBracketPrice.Margin = new Padding(0, 0, 1, 1);
            lbBracketPrice.Name = "lbBracketPrice";
            lbBracketPrice.OpeningControls = null;
            lbBracketPrice.Size = new System.Drawing.Size(178, 24);
            lbBracketPrice.TabIndex = 1215;
            lbBracketPrice.TabStop = false;
            lbBracketPrice.Text = "Конфигурация кронштейна";
            lbBracketPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudDistInsetToBracket.DecimalPlacesMax = 3;
            nudDistInsetToBracket.Dock = DockStyle.Top;
            nudDistInsetToBracket.ImeMode = ImeMode.NoControl;
            nudDistInsetToBracket.Increment = new decimal(new int[] {
                                                                      1,
                                                                      0,
                                                                      0,
                                                                      65536});
            nudDistInsetToBracket.InterceptArrowKeys = false;
            nudDistInsetToBracket.Location = new System.Drawing.Point(179, 924);
            nudDistInsetToBracket.Margin = new Padding(0, 0, 1, 1);
            nudDistInsetToBracket.Maximum = new decimal(new int[] {
                                                                   5,
                                                                   0,
                                                                   0,
                                                                   0});
            nudDistInsetToBracket.MeasureUnit = "м";
            nudDistInsetToBracket.Name = "nudDistInsetToBracket";
            nudDistInsetToBracket.Size = new System.Drawing.Size(178, 23);
            nudDistInsetToBracket.TabIndex = 1028;
            nudDistInsetToBracket.TextAlign = HorizontalAlignment.Center;
            nudDistInsetToBracket.ValueChanged += new System.EventHandler(nudDistInsetToBracket_ValueChanged);
            nudDistInsetToBracket.KeyDown+=new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            cbInset.BackColor = System.Drawing.Color.White;
            cbInset.Dock = DockStyle.Top;
            cbInset.DropDownStyle = ComboBoxStyle.DropDownList;
            cbInset.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            cbInset.FormattingEnabled = true;
            cbInset.FrontColor = System.Drawing.Color.White;
            cbInset.Location = new System.Drawing.Point(179, 899);
            cbInset.Margin = new Padding(0, 0, 1, 1);
            cbInset.Name = "cbInset";
            cbInset.Size = new System.Drawing.Size(178, 24);
            cbInset.TabIndex = 1027;
            cbInset.SelectedIndexChanged += new System.EventHandler(cbInset_SelectedIndexChanged);
            cbInset.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            lbInset.BackColor = System.Drawing.SystemColors.ControlLight;
            lbInset.BorderColor = System.Drawing.Color.Black;
            lbInset.BorderStyle = BorderStyle.None;
            lbInset.Checked = false;
            lbInset.Dock = DockStyle.Top;
            lbInset.EditButtonVisible = false;
            lbInset.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            lbInset.Image = null;
            lbInset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbInset.IsButton = false;
            lbInset.IsProgressive = false;
            lbInset.Location = new System.Drawing.Point(0, 899);
            lbInset.Margin = new Padding(0, 0, 1, 1);
            lbInset.Name = "lbInset";
            lbInset.OpeningControls = null;
            lbInset.Size = new System.Drawing.Size(178, 24);
            lbInset.TabIndex = 1211;
            lbInset.TabStop = false;
            lbInset.Text = "Вставка";
            lbInset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            pnStepHBrackets2.BackColor = System.Drawing.Color.White;
            pnStepHBrackets2.Controls.Add(tbStepHBrackets2);
            pnStepHBrackets2.Dock = DockStyle.Top;
            pnStepHBrackets2.ForeColor = System.Drawing.Color.Black;
            pnStepHBrackets2.Location = new System.Drawing.Point(179, 3858);
            pnStepHBrackets2.Margin = new Padding(0);
            pnStepHBrackets2.Name = "pnStepHBrackets2";
            pnStepHBrackets2.Padding = new Padding(0, 4, 0, 0);
            pnStepHBrackets2.Size = new System.Drawing.Size(179, 23);
            pnStepHBrackets2.TabIndex = 1210;

            tbStepHBrackets2.BorderStyle = BorderStyle.None;
            tbStepHBrackets2.Dock = DockStyle.Top;
            tbStepHBrackets2.Location = new System.Drawing.Point(0, 4);
            tbStepHBrackets2.Margin = new Padding(0);
            tbStepHBrackets2.Name = "tbStepHBrackets2";
            tbStepHBrackets2.Size = new System.Drawing.Size(179, 16);
            tbStepHBrackets2.TabIndex = 1143;
            tbStepHBrackets2.TextAlign = HorizontalAlignment.Center;
            tbStepHBrackets2.WordWrap = false;
            tbStepHBrackets2.KeyDown += new System.Windows.Forms.KeyEventHandler(tbHProfile2Length_KeyDown);
            tbStepHBrackets2.Leave += new System.EventHandler(tbHProfile2Length_TextChanged);

            lbStepHBrackets2.BackColor = System.Drawing.Color.WhiteSmoke;
            lbStepHBrackets2.BorderColor = System.Drawing.Color.Black;
            lbStepHBrackets2.BorderStyle = BorderStyle.None;
            lbStepHBrackets2.Checked = false;
            lbStepHBrackets2.Dock = DockStyle.Top;
            lbStepHBrackets2.EditButtonVisible = false;
            lbStepHBrackets2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            lbStepHBrackets2.Image = null;
            lbStepHBrackets2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbStepHBrackets2.IsButton = false;
            lbStepHBrackets2.IsProgressive = false;
            lbStepHBrackets2.Location = new System.Drawing.Point(0, 3858);
            lbStepHBrackets2.Margin = new Padding(0, 0, 1, 1);
            lbStepHBrackets2.Name = "lbStepHBrackets2";
            lbStepHBrackets2.OpeningControls = null;
            lbStepHBrackets2.Size = new System.Drawing.Size(178, 23);
            lbStepHBrackets2.TabIndex = 1210;
            lbStepHBrackets2.TabStop = false;
            lbStepHBrackets2.Text = "Шаг кронштейнов по гор, м";
            lbStepHBrackets2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gridResponsibility
            //
            this.gridResponsibility.AllowDrag = false;
            this.gridResponsibility.AutoSizeMinHeight = 10;
            this.gridResponsibility.AutoSizeMinWidth = 20;
            this.gridResponsibility.AutoStretchColumnsToFitWidth = false;
            this.gridResponsibility.AutoStretchRowsToFitHeight = false;
            this.gridResponsibility.BackColor = Color.FromArgb(50,50,50);
            this.gridResponsibility.CellBackColor = Color.White;
            this.pnCommonData.SetColumnSpan(gridResponsibility, 2);
            this.gridResponsibility.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridResponsibility.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridResponsibility.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridResponsibility.GridToolTipActive = true;
            this.gridResponsibility.IsAutoSizeHeight = false;
            this.gridResponsibility.Location = new System.Drawing.Point(0, 972);
            this.gridResponsibility.Margin = new System.Windows.Forms.Padding(0);
            this.gridResponsibility.Name = "gridResponsibility";
            this.gridResponsibility.Size = new System.Drawing.Size(358, 150);
            this.gridResponsibility.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridResponsibility.TabIndex = 1035;
            this.gridResponsibility.ValueChanged+=new SourceGrid2.ValueChangedEventHandler(gridResponsibility_ValueChanged);

            cbMaterials.BackColor = System.Drawing.Color.White;
            cbMaterials.Dock = DockStyle.Top;
            cbMaterials.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMaterials.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            cbMaterials.FormattingEnabled = true;
            cbMaterials.FrontColor = System.Drawing.Color.White;
            cbMaterials.Location = new System.Drawing.Point(179, 25);
            cbMaterials.Margin = new Padding(0, 0, 1, 1);
            cbMaterials.Name = "cbMaterials";
            cbMaterials.Size = new System.Drawing.Size(178, 24);
            cbMaterials.TabIndex = 1005;
            cbMaterials.SelectedIndexChanged += new System.EventHandler(cbMaterials_SelectedIndexChanged);
            cbMaterials.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            btMaterials.BackColor = System.Drawing.SystemColors.ControlLight;
            btMaterials.BorderColor = System.Drawing.Color.Black;
            btMaterials.BorderStyle = BorderStyle.None;
            btMaterials.Checked = false;
            btMaterials.Dock = DockStyle.Top;
            btMaterials.EditButtonVisible = false;
            btMaterials.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btMaterials.Image = null;
            btMaterials.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btMaterials.IsProgressive = false;
            btMaterials.Location = new System.Drawing.Point(0, 25);
            btMaterials.Margin = new Padding(0, 0, 1, 1);
            btMaterials.Name = "btMaterials";
            btMaterials.OpeningControls = null;
            btMaterials.OpenOnClick = true;
            btMaterials.Size = new System.Drawing.Size(178, 24);
            btMaterials.TabIndex = 1199;
            btMaterials.TabStop = false;
            btMaterials.Text = "Материал";
            btMaterials.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            btSeismic.BackColor = System.Drawing.Color.Tan;
            btSeismic.BorderColor = System.Drawing.Color.Black;
            btSeismic.BorderStyle = BorderStyle.None;
            btSeismic.Checked = false;
            btSeismic.Dock = DockStyle.Top;
            btSeismic.EditButtonVisible = false;
            btSeismic.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            btSeismic.ForeColor = System.Drawing.Color.Black;
            btSeismic.HasEditButton = true;
            btSeismic.Image = null;
            btSeismic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btSeismic.IsProgressive = false;
            btSeismic.Location = new System.Drawing.Point(0, 1816);
            btSeismic.Margin = new Padding(0, 0, 1, 1);
            btSeismic.Name = "btSeismic";
            btSeismic.OpeningControls = null;
            btSeismic.Size = new System.Drawing.Size(178, 23);
            btSeismic.TabIndex = 1198;
            btSeismic.TabStop = false;
            btSeismic.Text = "Сейсмика";
            btSeismic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btSeismic.EditClick += btSeismic_Click;
            btSeismic.Click += new System.EventHandler(btSeismic_Click);

            dgvExtenders.AllowUserToAddRows = false;
            dgvExtenders.AllowUserToDeleteRows = false;
            dgvExtenders.AllowUserToResizeColumns = false;
            dgvExtenders.AllowUserToResizeRows = false;
            dgvExtenders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvExtenders.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvExtenders.BackgroundColor = Color.FromArgb(50,50,50);
            dgvExtenders.BorderStyle = BorderStyle.None;
            dgvExtenders.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.Gainsboro,
                Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point,((byte)(204))),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            dgvExtenders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExtenders.Columns.AddRange(this.dataGridViewTextBoxColumn15, this.colProfileExtenders,this.colExtenders);
            this.pnCommonData.SetColumnSpan(dgvExtenders,2);
            dgvExtenders.DefaultCellStyle = new DataGridViewCellStyle {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.White,
                Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point,((byte)(204))),
                ForeColor = Color.Black,
                SelectionBackColor = Color.White,
                SelectionForeColor = SystemColors.Desktop,
                WrapMode = DataGridViewTriState.False
            };
            dgvExtenders.Dock = DockStyle.Top;
            dgvExtenders.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvExtenders.GridColor = Color.Gray;
            dgvExtenders.Location = new System.Drawing.Point(0, 3981);
            dgvExtenders.Margin = new Padding(0);
            dgvExtenders.MultiSelect = false;
            dgvExtenders.Name = "dgvExtenders";
            dgvExtenders.RowHeadersVisible = false;
            dgvExtenders.RowHeadersWidth = 20;
            dgvExtenders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvExtenders.Size = new System.Drawing.Size(358, 197);
            dgvExtenders.TabIndex = 1160;
            dgvExtenders.VirtualMode = true;
            dgvExtenders.Visible = false;
            dgvExtenders.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(dgvExtenders_CellValuePushed);
            dgvExtenders.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            this.dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "Кронштейн";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = DataGridViewColumnSortMode.NotSortable;

            this.colProfileExtenders.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colProfileExtenders.HeaderText = "Профиль";
            this.colProfileExtenders.MinimumWidth = 75;
            this.colProfileExtenders.Name = "colProfileExtenders";
            this.colProfileExtenders.ReadOnly = true;
            this.colProfileExtenders.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProfileExtenders.ToolTipText = "Вертикальный профиль, в сочетании с которым применяется удлинитель";

            this.colExtenders.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colExtenders.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.colExtenders.FlatStyle = FlatStyle.Flat;
            this.colExtenders.HeaderText = "Удлинитель";
            this.colExtenders.MinimumWidth = 75;
            this.colExtenders.Name = "colExtenders";
            this.colExtenders.Resizable = DataGridViewTriState.True;

            cbBracketDB2.BackColor = System.Drawing.Color.White;
            cbBracketDB2.Dock = DockStyle.Top;
            cbBracketDB2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBracketDB2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            cbBracketDB2.FormattingEnabled = true;
            cbBracketDB2.FrontColor = System.Drawing.Color.White;
            cbBracketDB2.Location = new System.Drawing.Point(179, 3633);
            cbBracketDB2.Margin = new Padding(0, 0, 1, 1);
            cbBracketDB2.Name = "cbBracketDB2";
            cbBracketDB2.Size = new System.Drawing.Size(178, 24);
            cbBracketDB2.TabIndex = 1140;
            cbBracketDB2.SelectedIndexChanged += new System.EventHandler(this.CbBracketDB2_SelectedIndexChanged);
            cbBracketDB2.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            cbBracketDB1.BackColor = System.Drawing.Color.White;
            cbBracketDB1.Dock = DockStyle.Top;
            cbBracketDB1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBracketDB1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            cbBracketDB1.FormattingEnabled = true;
            cbBracketDB1.FrontColor = System.Drawing.Color.White;
            cbBracketDB1.Location = new System.Drawing.Point(179, 3360);
            cbBracketDB1.Margin = new Padding(0, 0, 1, 1);
            cbBracketDB1.Name = "cbBracketDB1";
            cbBracketDB1.Size = new System.Drawing.Size(178, 24);
            cbBracketDB1.TabIndex = 1128;
            cbBracketDB1.SelectedIndexChanged += new System.EventHandler(this.CbBracketDB1_SelectedIndexChanged);
            cbBracketDB1.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            cbHProfileDB2.BackColor = System.Drawing.Color.White;
            cbHProfileDB2.Dock = DockStyle.Top;
            cbHProfileDB2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbHProfileDB2.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(204)));
            cbHProfileDB2.FormattingEnabled = true;
            cbHProfileDB2.FrontColor = System.Drawing.Color.White;
            cbHProfileDB2.Location = new System.Drawing.Point(179, 1395);
            cbHProfileDB2.Margin = new Padding(0, 0, 1, 1);
            cbHProfileDB2.Name = "cbHProfileDB2";
            cbHProfileDB2.Size = new System.Drawing.Size(178, 24);
            cbHProfileDB2.TabIndex = 1045;
            cbHProfileDB2.SelectedIndexChanged += new System.EventHandler(this.CbHProfileDB2_SelectedIndexChanged);
            cbHProfileDB2.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            cbHProfileDB1.BackColor = System.Drawing.Color.White;
            cbHProfileDB1.Dock = DockStyle.Top;
            cbHProfileDB1.DropDownStyle = ComboBoxStyle.DropDownList;
            cbHProfileDB1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cbHProfileDB1.FormattingEnabled = true;
            cbHProfileDB1.FrontColor = System.Drawing.Color.White;
            cbHProfileDB1.Location = new System.Drawing.Point(179, 1170);
            cbHProfileDB1.Margin = new Padding(0, 0, 1, 1);
            cbHProfileDB1.Name = "cbHProfileDB1";
            cbHProfileDB1.Size = new System.Drawing.Size(178, 24);
            cbHProfileDB1.TabIndex = 1042;
            cbHProfileDB1.SelectedIndexChanged += new System.EventHandler(this.CbHProfileDB1_SelectedIndexChanged);
            cbHProfileDB1.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            nudBeamCount.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            nudBeamCount.DecimalPlacesMax = 0;
            nudBeamCount.Dock = DockStyle.Top;
            nudBeamCount.ImeMode = ImeMode.NoControl;
            nudBeamCount.InterceptArrowKeys = false;
            nudBeamCount.Location = new System.Drawing.Point(179, 3336);
            nudBeamCount.Margin = new Padding(0, 0, 1, 1);
            nudBeamCount.Maximum = new decimal(new int[] {
                                                          500,
                                                          0,
                                                          0,
                                                          0});
            nudBeamCount.MeasureUnit = "эт";
            nudBeamCount.Name = "nudBeamCount";
            nudBeamCount.Size = new System.Drawing.Size(178, 23);
            nudBeamCount.TabIndex = 1127;
            nudBeamCount.TextAlign = HorizontalAlignment.Center;
            nudBeamCount.ValueChanged += new System.EventHandler(nudBeamCount_ValueChanged);
            nudBeamCount.KeyDown+=new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            nudSpanCount.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            nudSpanCount.DecimalPlacesMax = 0;
            nudSpanCount.Dock = DockStyle.Top;
            nudSpanCount.ImeMode = ImeMode.NoControl;
            nudSpanCount.InterceptArrowKeys = false;
            nudSpanCount.Location = new System.Drawing.Point(179, 3312);
            nudSpanCount.Margin = new Padding(0, 0, 1, 1);
            nudSpanCount.Maximum = new decimal(new int[] {
                                                          20,
                                                          0,
                                                          0,
                                                          0});
            nudSpanCount.MeasureUnit = "пр";
            nudSpanCount.Name = "nudSpanCount";
            nudSpanCount.Size = new System.Drawing.Size(178, 23);
            nudSpanCount.TabIndex = 1126;
            nudSpanCount.TextAlign = HorizontalAlignment.Center;
            nudSpanCount.ValueChanged += new System.EventHandler(nudSpanCount_ValueChanged);
            nudSpanCount.KeyDown+=new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            lbSpanCount.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            lbSpanCount.BorderColor = System.Drawing.Color.Black;
            lbSpanCount.BorderStyle = BorderStyle.None;
            lbSpanCount.Checked = false;
            lbSpanCount.Dock = DockStyle.Top;
            lbSpanCount.EditButtonVisible = false;
            lbSpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbSpanCount.Image = null;
            lbSpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSpanCount.IsButton = false;
            lbSpanCount.IsProgressive = false;
            lbSpanCount.Location = new System.Drawing.Point(0, 3312);
            lbSpanCount.Margin = new Padding(0, 0, 1, 1);
            lbSpanCount.Name = "lbSpanCount";
            lbSpanCount.OpeningControls = null;
            lbSpanCount.Size = new System.Drawing.Size(178, 23);
            lbSpanCount.TabIndex = 1182;
            lbSpanCount.TabStop = false;
            lbSpanCount.Text = "Кол-во пролетов";
            lbSpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            nudLenthConsoles.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            nudLenthConsoles.DecimalPlacesMax = 3;
            nudLenthConsoles.Dock = DockStyle.Top;
            nudLenthConsoles.ImeMode = ImeMode.NoControl;
            nudLenthConsoles.Increment = new decimal(new int[] {
                                                                1,
                                                                0,
                                                                0,
                                                                65536});
            nudLenthConsoles.InterceptArrowKeys = false;
            nudLenthConsoles.Location = new System.Drawing.Point(179, 3268);
            nudLenthConsoles.Margin = new Padding(0, 0, 1, 1);
            nudLenthConsoles.Maximum = new decimal(new int[] {
                                                              10,
                                                              0,
                                                              0,
                                                              0});
            nudLenthConsoles.MeasureUnit = "м";
            nudLenthConsoles.Name = "nudLenthConsoles";
            nudLenthConsoles.Size = new System.Drawing.Size(178, 23);
            nudLenthConsoles.TabIndex = 1124;
            nudLenthConsoles.TextAlign = HorizontalAlignment.Center;
            nudLenthConsoles.ValueChanged += new System.EventHandler(nudLengthConsoles_ValueChanged);
            nudLenthConsoles.KeyDown+=new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            nudLengthVProfiles.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            nudLengthVProfiles.DecimalPlacesMax = 3;
            nudLengthVProfiles.Dock = DockStyle.Top;
            nudLengthVProfiles.ImeMode = ImeMode.NoControl;
            nudLengthVProfiles.Increment = new decimal(new int[] {
                                                                  1,
                                                                  0,
                                                                  0,
                                                                  65536});
            nudLengthVProfiles.InterceptArrowKeys = false;
            nudLengthVProfiles.Location = new System.Drawing.Point(179, 3044);
            nudLengthVProfiles.Margin = new Padding(0, 0, 1, 1);
            nudLengthVProfiles.Maximum = new decimal(new int[] {
                                                                10,
                                                                0,
                                                                0,
                                                                0});
            nudLengthVProfiles.MeasureUnit = "м";
            nudLengthVProfiles.Name = "nudLengthVProfiles";
            nudLengthVProfiles.Size = new System.Drawing.Size(178, 23);
            nudLengthVProfiles.TabIndex = 1119;
            nudLengthVProfiles.TextAlign = HorizontalAlignment.Center;
            nudLengthVProfiles.ValueChanged += new System.EventHandler(nudLengthVProfiles_ValueChanged);
            nudLengthVProfiles.KeyDown+=new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            lbIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
            lbIceAreaCoef.BorderColor = System.Drawing.Color.Black;
            lbIceAreaCoef.BorderStyle = BorderStyle.None;
            lbIceAreaCoef.Checked = false;
            lbIceAreaCoef.Dock = DockStyle.Top;
            lbIceAreaCoef.EditButtonVisible = false;
            lbIceAreaCoef.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbIceAreaCoef.Image = null;
            lbIceAreaCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbIceAreaCoef.IsButton = false;
            lbIceAreaCoef.IsProgressive = false;
            lbIceAreaCoef.Location = new System.Drawing.Point(0, 1792);
            lbIceAreaCoef.Margin = new Padding(0, 0, 1, 1);
            lbIceAreaCoef.Name = "lbIceAreaCoef";
            lbIceAreaCoef.OpeningControls = null;
            lbIceAreaCoef.Size = new System.Drawing.Size(178, 23);
            lbIceAreaCoef.TabIndex = 1179;
            lbIceAreaCoef.TabStop = false;
            lbIceAreaCoef.Text = "Коэф. покрытия гололёдом";
            lbIceAreaCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbIceAreaCoef.Visible = false;

            nudInsulation.BackColor = System.Drawing.Color.FromArgb(247, 247, 221);
            nudInsulation.DecimalPlacesMax = 0;
            nudInsulation.Dock = DockStyle.Top;
            nudInsulation.Enabled = false;
            nudInsulation.Increment = new decimal(new int[] {
                                                             10,
                                                             0,
                                                             0,
                                                             0});
            nudInsulation.InterceptArrowKeys = false;
            nudInsulation.Location = new System.Drawing.Point(179, 2045);
            nudInsulation.Margin = new Padding(0, 0, 1, 1);
            nudInsulation.Maximum = new decimal(new int[] {
                                                           1000,
                                                           0,
                                                           0,
                                                           0});
            nudInsulation.MeasureUnit = "мм";
            nudInsulation.Name = "nudInsulation";
            nudInsulation.Size = new System.Drawing.Size(178, 23);
            nudInsulation.TabIndex = 1091;
            nudInsulation.TextAlign = HorizontalAlignment.Center;
            nudInsulation.ValueChanged += new System.EventHandler(nudInsulation_ValueChanged);
            nudInsulation.KeyDown+=new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);
            // 
            // nudStepRivetOnHProfile
            // 
            this.nudStepRivetOnHProfile.DecimalPlacesMax = 3;
            this.nudStepRivetOnHProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepRivetOnHProfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepRivetOnHProfile.Increment = new decimal(new int[] {
                                                                           1,
                                                                           0,
                                                                           0,
                                                                           65536});
            this.nudStepRivetOnHProfile.InterceptArrowKeys = false;
            this.nudStepRivetOnHProfile.Location = new System.Drawing.Point(179, 4427);
            this.nudStepRivetOnHProfile.Margin = new System.Windows.Forms.Padding(0,0,1,1);
            this.nudStepRivetOnHProfile.Maximum = new decimal(new int[] {
                                                                         5,
                                                                         0,
                                                                         0,
                                                                         0});
            this.nudStepRivetOnHProfile.MeasureUnit = "м";
            this.nudStepRivetOnHProfile.Name = "nudStepRivetOnHProfile";
            this.nudStepRivetOnHProfile.Size = new System.Drawing.Size(178, 23);
            this.nudStepRivetOnHProfile.TabIndex = 1190;
            this.nudStepRivetOnHProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepRivetOnHProfile.ValueChanged += new System.EventHandler(this.nudStepHorRivetFrame_ValueChanged);
            this.nudStepRivetOnHProfile.KeyDown+=new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            lbStepRivetOnHProfile.BackColor = System.Drawing.Color.FromArgb(200, 120, 120);
            lbStepRivetOnHProfile.BorderColor = System.Drawing.Color.Black;
            lbStepRivetOnHProfile.BorderStyle = BorderStyle.None;
            lbStepRivetOnHProfile.Checked = false;
            lbStepRivetOnHProfile.Dock = DockStyle.Top;
            lbStepRivetOnHProfile.EditButtonVisible = false;
            lbStepRivetOnHProfile.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbStepRivetOnHProfile.HasEditButton = true;
            lbStepRivetOnHProfile.Image = null;
            lbStepRivetOnHProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbStepRivetOnHProfile.IsButton = false;
            lbStepRivetOnHProfile.IsProgressive = false;
            lbStepRivetOnHProfile.Location = new System.Drawing.Point(0, 4427);
            lbStepRivetOnHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbStepRivetOnHProfile.Name = "lbStepRivetOnHProfile";
            lbStepRivetOnHProfile.OpeningControls = null;
            lbStepRivetOnHProfile.Size = new System.Drawing.Size(178, 19);
            lbStepRivetOnHProfile.TabIndex = 1172;
            lbStepRivetOnHProfile.TabStop = false;
            lbStepRivetOnHProfile.Text = "Шаг заклепок гор.";
            lbStepRivetOnHProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbStepRivetOnHProfile.Visible = false;

            btLengthConsoles.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            btLengthConsoles.BorderColor = System.Drawing.Color.FromArgb(194, 194, 231);
            btLengthConsoles.BorderStyle = BorderStyle.None;
            btLengthConsoles.Checked = false;
            btLengthConsoles.Dock = DockStyle.Top;
            btLengthConsoles.EditButtonVisible = false;
            btLengthConsoles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btLengthConsoles.Image = null;
            btLengthConsoles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btLengthConsoles.IsButton = false;
            btLengthConsoles.IsProgressive = false;
            btLengthConsoles.Location = new System.Drawing.Point(0, 3268);
            btLengthConsoles.Margin = new Padding(0, 0, 1, 1);
            btLengthConsoles.Name = "btLengthConsoles";
            btLengthConsoles.OpeningControls = null;
            btLengthConsoles.Size = new System.Drawing.Size(178, 23);
            btLengthConsoles.TabIndex = 1171;
            btLengthConsoles.TabStop = false;
            btLengthConsoles.Text = "Консоли профиля, м";
            btLengthConsoles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btLengthConsoles.EditClick += new System.EventHandler(btLengthConsoles_InnerButtonClick);

            lbNoAnker2Wind.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            lbNoAnker2Wind.BorderColor = System.Drawing.Color.Black;
            lbNoAnker2Wind.BorderStyle = BorderStyle.None;
            lbNoAnker2Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(lbNoAnker2Wind,2);
            lbNoAnker2Wind.Dock = DockStyle.Top;
            lbNoAnker2Wind.EditButtonVisible = false;
            lbNoAnker2Wind.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbNoAnker2Wind.ForeColor = System.Drawing.Color.DeepSkyBlue;
            lbNoAnker2Wind.HasEditButton = true;
            lbNoAnker2Wind.Image = null;
            lbNoAnker2Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbNoAnker2Wind.IsButton = false;
            lbNoAnker2Wind.IsProgressive = false;
            lbNoAnker2Wind.Location = new System.Drawing.Point(0, 3019);
            lbNoAnker2Wind.Margin = new Padding(0, 0, 1, 1);
            lbNoAnker2Wind.Name = "lbNoAnker2Wind";
            lbNoAnker2Wind.OpeningControls = null;
            lbNoAnker2Wind.Size = new System.Drawing.Size(357, 24);
            lbNoAnker2Wind.TabIndex = 1170;
            lbNoAnker2Wind.TabStop = false;
            lbNoAnker2Wind.Text = "Необходимо вначале выбрать основной анкер";
            lbNoAnker2Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            lbNoAnker1Wind.BackColor = System.Drawing.Color.FromArgb(50,50,50);
            lbNoAnker1Wind.BorderColor = System.Drawing.Color.Black;
            lbNoAnker1Wind.BorderStyle = BorderStyle.None;
            lbNoAnker1Wind.Checked = false;
            this.pnCommonData.SetColumnSpan(lbNoAnker1Wind,2);
            lbNoAnker1Wind.Dock = DockStyle.Top;
            lbNoAnker1Wind.EditButtonVisible = false;
            lbNoAnker1Wind.Font = new System.Drawing.Font("Tahoma", 9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbNoAnker1Wind.ForeColor = System.Drawing.Color.DeepSkyBlue;
            lbNoAnker1Wind.HasEditButton = true;
            lbNoAnker1Wind.Image = null;
            lbNoAnker1Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbNoAnker1Wind.IsButton = false;
            lbNoAnker1Wind.IsProgressive = false;
            lbNoAnker1Wind.Location = new System.Drawing.Point(0, 2544);
            lbNoAnker1Wind.Margin = new Padding(0, 0, 1, 1);
            lbNoAnker1Wind.Name = "lbNoAnker1Wind";
            lbNoAnker1Wind.OpeningControls = null;
            lbNoAnker1Wind.Size = new System.Drawing.Size(357, 24);
            lbNoAnker1Wind.TabIndex = 1169;
            lbNoAnker1Wind.TabStop = false;
            lbNoAnker1Wind.Text = "Необходимо вначале выбрать основной анкер";
            lbNoAnker1Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            btRivetFrame.BackColor = System.Drawing.Color.FromArgb(200, 120, 120);
            btRivetFrame.BorderColor = System.Drawing.Color.Black;
            btRivetFrame.BorderStyle = BorderStyle.None;
            this.pnCommonData.SetColumnSpan(btRivetFrame, 2);
            btRivetFrame.Checked = false;
            btRivetFrame.Dock = DockStyle.Top;
            btRivetFrame.EditButtonVisible = false;
            btRivetFrame.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btRivetFrame.HasEditButton = true;
            btRivetFrame.Image = null;
            btRivetFrame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btRivetFrame.IsProgressive = false;
            btRivetFrame.Location = new System.Drawing.Point(0, 4202);
            btRivetFrame.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btRivetFrame.Name = "btRivetFrame";
            btRivetFrame.OpeningControls = null;
            btRivetFrame.OpenOnClick = true;
            btRivetFrame.Size = new System.Drawing.Size(357, 24);
            btRivetFrame.TabIndex = 1157;
            btRivetFrame.TabStop = false;
            btRivetFrame.Text = "Заклепка (саморез) несущего каркаса";
            btRivetFrame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btRivetFrame.Visible = false;
            btRivetFrame.EditClick += new System.EventHandler(Rivet_InnerButtonClick);
            // 
            // cbIce
            // 
            this.cbIce.BackColor = System.Drawing.Color.PaleTurquoise;
            this.cbIce.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbIce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIce.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point,((byte)(204)));
            this.cbIce.FormattingEnabled = true;
            this.cbIce.FrontColor = System.Drawing.Color.PaleTurquoise;
            this.cbIce.Items.AddRange(new object[] {
                                                    "Нет",
                                                    "I",
                                                    "II",
                                                    "III",
                                                    "IV",
                                                    "V"});
            this.cbIce.Location = new System.Drawing.Point(179, 1767);
            this.cbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbIce.Name = "cbIce";
            this.cbIce.Size = new System.Drawing.Size(178, 24);
            this.cbIce.TabIndex = 1075;
            this.cbIce.SelectedIndexChanged += new System.EventHandler(this.cbIce_SelectedIndexChanged);
            this.cbIce.KeyDown += new System.Windows.Forms.KeyEventHandler(SelectableControls_KeyDown);

            lbIce.BackColor = System.Drawing.Color.PaleTurquoise;
            lbIce.BorderColor = System.Drawing.Color.Black;
            lbIce.BorderStyle = BorderStyle.None;
            lbIce.Checked = false;
            lbIce.Dock = DockStyle.Top;
        }
    }
}
