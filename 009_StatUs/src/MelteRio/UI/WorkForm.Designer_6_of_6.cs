/*
 * Places controls in a 59-row table panel, then styles its grids, inputs and labels and wires
 * their handlers.
 */
namespace MelteRio.UI
{
    using System.Windows.Forms;

    partial class WorkForm
    {
        /// <summary>
        /// Cell styles are created first because the grid and column setup further down assigns
        /// them.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tpnCommonData.Controls.Add(this.lbRivetTopCount, 0, 19);
            this.tpnCommonData.Controls.Add(this.nudRivetTopCount, 1, 19);
            this.tpnCommonData.Controls.Add(this.dgvRivetTop, 0, 18);
            this.tpnCommonData.Controls.Add(this.btRivetTop, 0, 17);
            this.tpnCommonData.Controls.Add(this.dgvRivetFrame, 0, 57);
            this.tpnCommonData.Controls.Add(this.btRivetFrame, 0, 56);
            this.tpnCommonData.Controls.Add(this.cbIce, 1, 27);
            this.tpnCommonData.Controls.Add(this.lbIce, 0, 27);
            this.tpnCommonData.Controls.Add(this.nudCoefAero, 1, 25);
            this.tpnCommonData.Controls.Add(this.lbCoefAero, 0, 25);
            this.tpnCommonData.Controls.Add(this.nudWindDeflect, 1, 24);
            this.tpnCommonData.Controls.Add(this.lbWindDeflect, 0, 24);
            this.tpnCommonData.Controls.Add(this.nudWind, 1, 23);
            this.tpnCommonData.Controls.Add(this.lbWind, 0, 23);
            this.tpnCommonData.Controls.Add(this.cbWasher, 1, 55);
            this.tpnCommonData.Controls.Add(this.lbWasher, 0, 55);
            this.tpnCommonData.Controls.Add(this.nudTopIntermediaWind, 1, 15);
            this.tpnCommonData.Controls.Add(this.chbTopIntermediaWind, 0, 15);
            this.tpnCommonData.Controls.Add(this.nudStepTopWeight, 1, 16);
            this.tpnCommonData.Controls.Add(this.chbTopWeight, 0, 16);
            this.tpnCommonData.Controls.Add(this.nudStepTopWind, 1, 14);
            this.tpnCommonData.Controls.Add(this.chbTopWind, 0, 14);
            this.tpnCommonData.Controls.Add(this.dgvTopProfiles, 0, 13);
            this.tpnCommonData.Controls.Add(this.btTopProfiles, 0, 12);
            this.tpnCommonData.Controls.Add(this.dgvHProfiles2, 0, 11);
            this.tpnCommonData.Controls.Add(this.btHProfile2, 0, 10);
            this.tpnCommonData.Controls.Add(this.nudWeightCoef, 1, 30);
            this.tpnCommonData.Controls.Add(this.lbWeightCoef, 0, 30);
            this.tpnCommonData.Controls.Add(this.nudStepHBrackets2, 1, 54);
            this.tpnCommonData.Controls.Add(this.lbStepHBrackets2, 0, 54);
            this.tpnCommonData.Controls.Add(this.dgvHProfiles1, 0, 9);
            this.tpnCommonData.Controls.Add(this.btHProfile1, 0, 8);
            this.tpnCommonData.Controls.Add(this.nudStepHBrackets1, 1, 51);
            this.tpnCommonData.Controls.Add(this.lbStepHBrackets1, 0, 51);
            this.tpnCommonData.Controls.Add(this.dgvVProfiles, 0, 2);
            this.tpnCommonData.Controls.Add(this.dgvBracket2, 0, 53);
            this.tpnCommonData.Controls.Add(this.btBracket2, 0, 52);
            this.tpnCommonData.Controls.Add(this.dgvBracket1, 0, 50);
            this.tpnCommonData.Controls.Add(this.btBracket1, 0, 49);
            this.tpnCommonData.Controls.Add(this.dgvLenghtsVProfiles, 0, 46);
            this.tpnCommonData.Controls.Add(this.btLenghtsVProfiles, 0, 45);
            this.tpnCommonData.Controls.Add(this.dgvAnker2, 0, 41);
            this.tpnCommonData.Controls.Add(this.btAnker2, 0, 40);
            this.tpnCommonData.Controls.Add(this.dgvAnker1, 0, 36);
            this.tpnCommonData.Controls.Add(this.btAnker1, 0, 35);
            this.tpnCommonData.Controls.Add(this.nudLever, 1, 32);
            this.tpnCommonData.Controls.Add(this.nudStepVProfile, 1, 7);
            this.tpnCommonData.Controls.Add(this.lbLever, 0, 32);
            this.tpnCommonData.Controls.Add(this.nudWeight, 1, 29);
            this.tpnCommonData.Controls.Add(this.dgvWeight, 0, 31);
            this.tpnCommonData.Controls.Add(this.nudHeight, 1, 26);
            this.tpnCommonData.Controls.Add(this.lbHeight, 0, 26);
            this.tpnCommonData.Controls.Add(this.lbWindLand, 0, 22);
            this.tpnCommonData.Controls.Add(this.cbWindDistrict, 1, 21);
            this.tpnCommonData.Controls.Add(this.lbWindDistrict, 0, 21);
            this.tpnCommonData.Controls.Add(this.lbWindMain, 1, 20);
            this.tpnCommonData.Controls.Add(this.btWindMain, 0, 20);
            this.tpnCommonData.Controls.Add(this.nudResponsibility, 1, 5);
            this.tpnCommonData.Controls.Add(this.dgvResponsibility, 0, 6);
            this.tpnCommonData.Controls.Add(this.btResponsibility, 0, 5);
            this.tpnCommonData.Controls.Add(this.nudIntermediateProfile, 1, 3);
            this.tpnCommonData.Controls.Add(this.dgvIntermediateProfile, 0, 4);
            this.tpnCommonData.Controls.Add(this.btIntermediateProfile, 0, 3);
            this.tpnCommonData.Controls.Add(this.cbVProfile, 1, 1);
            this.tpnCommonData.Controls.Add(this.btVProfile, 0, 1);
            this.tpnCommonData.Controls.Add(this.cbSubsystem, 1, 0);
            this.tpnCommonData.Controls.Add(this.lbSubSystem, 0, 0);
            this.tpnCommonData.Controls.Add(this.lbStepProfile, 0, 7);
            this.tpnCommonData.Controls.Add(this.cbWindLand, 1, 22);
            this.tpnCommonData.Controls.Add(this.btWeight, 0, 29);
            this.tpnCommonData.Controls.Add(this.pnSystemLever, 1, 34);
            this.tpnCommonData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tpnCommonData.Location = new System.Drawing.Point(0, 0);
            this.tpnCommonData.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.tpnCommonData.Name = "tpnCommonData";
            this.tpnCommonData.RowCount = 59;
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tpnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpnCommonData.Size = new System.Drawing.Size(358, 4336);
            this.tpnCommonData.TabIndex = 0;
            // 
            // lbIceAreaCoef
            // 
            this.lbIceAreaCoef.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbIceAreaCoef.BorderColor = System.Drawing.Color.Black;
            this.lbIceAreaCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbIceAreaCoef.Checked = false;
            this.lbIceAreaCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIceAreaCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIceAreaCoef.Image = null;
            this.lbIceAreaCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.InnerButtonVisible = false;
            this.lbIceAreaCoef.IsButton = false;
            this.lbIceAreaCoef.IsProgressive = false;
            this.lbIceAreaCoef.Location = new System.Drawing.Point(0, 1913);
            this.lbIceAreaCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbIceAreaCoef.Name = "lbIceAreaCoef";
            this.lbIceAreaCoef.OpeningControls = null;
            this.lbIceAreaCoef.Size = new System.Drawing.Size(184, 23);
            this.lbIceAreaCoef.TabIndex = 1179;
            this.lbIceAreaCoef.TabStop = false;
            this.lbIceAreaCoef.Text = "Коэф. покрытия гололёдом";
            this.lbIceAreaCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIceAreaCoef.Visible = false;
            // 
            // nudInsulation
            // 
            this.nudInsulation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(221)))));
            this.nudInsulation.DecimalPlacesMax = 0;
            this.nudInsulation.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudInsulation.Enabled = false;
            this.nudInsulation.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudInsulation.InterceptArrowKeys = false;
            this.nudInsulation.Location = new System.Drawing.Point(185, 2260);
            this.nudInsulation.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudInsulation.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudInsulation.MeasureUnit = "мм";
            this.nudInsulation.Name = "nudInsulation";
            this.nudInsulation.Size = new System.Drawing.Size(172, 23);
            this.nudInsulation.TabIndex = 1091;
            this.nudInsulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudInsulation.ValueChanged += new System.EventHandler(this.nudInsulation_ValueChanged);
            this.nudInsulation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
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
            this.nudStepRivetOnHProfile.Location = new System.Drawing.Point(185, 4312);
            this.nudStepRivetOnHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepRivetOnHProfile.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepRivetOnHProfile.MeasureUnit = "м";
            this.nudStepRivetOnHProfile.Name = "nudStepRivetOnHProfile";
            this.nudStepRivetOnHProfile.Size = new System.Drawing.Size(172, 23);
            this.nudStepRivetOnHProfile.TabIndex = 1170;
            this.nudStepRivetOnHProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepRivetOnHProfile.ValueChanged += new System.EventHandler(this.nudStepHorRivetFrame_ValueChanged);
            this.nudStepRivetOnHProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbStepRivetOnHProfile
            // 
            this.lbStepRivetOnHProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.lbStepRivetOnHProfile.BorderColor = System.Drawing.Color.Black;
            this.lbStepRivetOnHProfile.Checked = false;
            this.lbStepRivetOnHProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbStepRivetOnHProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepRivetOnHProfile.HasButton = true;
            this.lbStepRivetOnHProfile.Image = null;
            this.lbStepRivetOnHProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepRivetOnHProfile.InnerButtonVisible = false;
            this.lbStepRivetOnHProfile.IsButton = false;
            this.lbStepRivetOnHProfile.IsProgressive = false;
            this.lbStepRivetOnHProfile.Location = new System.Drawing.Point(0, 4312);
            this.lbStepRivetOnHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepRivetOnHProfile.Name = "lbStepRivetOnHProfile";
            this.lbStepRivetOnHProfile.OpeningControls = null;
            this.lbStepRivetOnHProfile.Size = new System.Drawing.Size(184, 19);
            this.lbStepRivetOnHProfile.TabIndex = 1172;
            this.lbStepRivetOnHProfile.TabStop = false;
            this.lbStepRivetOnHProfile.Text = "Шаг заклепок гор.";
            this.lbStepRivetOnHProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepRivetOnHProfile.Visible = false;
            // 
            // dgvLenthConsoles
            // 
            this.dgvLenthConsoles.AllowUserToAddRows = false;
            this.dgvLenthConsoles.AllowUserToDeleteRows = false;
            this.dgvLenthConsoles.AllowUserToResizeColumns = false;
            this.dgvLenthConsoles.AllowUserToResizeRows = false;
            this.dgvLenthConsoles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLenthConsoles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLenthConsoles.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLenthConsoles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvLenthConsoles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLenthConsoles.ColumnHeadersVisible = false;
            this.dgvLenthConsoles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50,
            this.dataGridViewTextBoxColumn51,
            this.Column38});
            this.tpnCommonData.SetColumnSpan(this.dgvLenthConsoles, 2);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLenthConsoles.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvLenthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvLenthConsoles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvLenthConsoles.GridColor = System.Drawing.Color.Gray;
            this.dgvLenthConsoles.Location = new System.Drawing.Point(0, 3535);
            this.dgvLenthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvLenthConsoles.Name = "dgvLenthConsoles";
            this.dgvLenthConsoles.RowHeadersVisible = false;
            this.dgvLenthConsoles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLenthConsoles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLenthConsoles.Size = new System.Drawing.Size(357, 24);
            this.dgvLenthConsoles.TabIndex = 1125;
            this.dgvLenthConsoles.SelectionChanged += new System.EventHandler(this.dgvLenthConsoles_SelectionChanged);
            this.dgvLenthConsoles.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvLenthConsoles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvLenthConsoles.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.HeaderText = "0.1м";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.HeaderText = "0.2м";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.HeaderText = "0.3м";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            // 
            // Column38
            // 
            this.Column38.HeaderText = "0.4м";
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            this.Column38.Visible = false;
            // 
            // btLenthConsoles
            // 
            this.btLenthConsoles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(231)))));
            this.btLenthConsoles.BorderColor = System.Drawing.Color.Black;
            this.btLenthConsoles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btLenthConsoles.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btLenthConsoles, 2);
            this.btLenthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btLenthConsoles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLenthConsoles.HasButton = true;
            this.btLenthConsoles.Image = null;
            this.btLenthConsoles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLenthConsoles.InnerButtonVisible = false;
            this.btLenthConsoles.IsProgressive = false;
            this.btLenthConsoles.Location = new System.Drawing.Point(0, 3508);
            this.btLenthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btLenthConsoles.Name = "btLenthConsoles";
            this.btLenthConsoles.OpeningControls = null;
            this.btLenthConsoles.OpenOnClick = true;
            this.btLenthConsoles.Size = new System.Drawing.Size(357, 26);
            this.btLenthConsoles.TabIndex = 1171;
            this.btLenthConsoles.TabStop = false;
            this.btLenthConsoles.Text = "Длина консолей профиля, м";
            this.btLenthConsoles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLenthConsoles.InnerButtonClick += new System.EventHandler(this.btLenthConsoles_InnerButtonClick);
            // 
            // lbNoAnker2Wind
            // 
            this.lbNoAnker2Wind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbNoAnker2Wind.BorderColor = System.Drawing.Color.Black;
            this.lbNoAnker2Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbNoAnker2Wind.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.lbNoAnker2Wind, 2);
            this.lbNoAnker2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoAnker2Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker2Wind.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoAnker2Wind.HasButton = true;
            this.lbNoAnker2Wind.Image = null;
            this.lbNoAnker2Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNoAnker2Wind.InnerButtonVisible = false;
            this.lbNoAnker2Wind.IsButton = false;
            this.lbNoAnker2Wind.IsProgressive = false;
            this.lbNoAnker2Wind.Location = new System.Drawing.Point(0, 3252);
            this.lbNoAnker2Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbNoAnker2Wind.Name = "lbNoAnker2Wind";
            this.lbNoAnker2Wind.OpeningControls = null;
            this.lbNoAnker2Wind.Size = new System.Drawing.Size(357, 24);
            this.lbNoAnker2Wind.TabIndex = 1170;
            this.lbNoAnker2Wind.TabStop = false;
            this.lbNoAnker2Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker2Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNoAnker1Wind
            // 
            this.lbNoAnker1Wind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbNoAnker1Wind.BorderColor = System.Drawing.Color.Black;
            this.lbNoAnker1Wind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbNoAnker1Wind.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.lbNoAnker1Wind, 2);
            this.lbNoAnker1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNoAnker1Wind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoAnker1Wind.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbNoAnker1Wind.HasButton = true;
            this.lbNoAnker1Wind.Image = null;
            this.lbNoAnker1Wind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNoAnker1Wind.InnerButtonVisible = false;
            this.lbNoAnker1Wind.IsButton = false;
            this.lbNoAnker1Wind.IsProgressive = false;
            this.lbNoAnker1Wind.Location = new System.Drawing.Point(0, 2777);
            this.lbNoAnker1Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbNoAnker1Wind.Name = "lbNoAnker1Wind";
            this.lbNoAnker1Wind.OpeningControls = null;
            this.lbNoAnker1Wind.Size = new System.Drawing.Size(357, 24);
            this.lbNoAnker1Wind.TabIndex = 1169;
            this.lbNoAnker1Wind.TabStop = false;
            this.lbNoAnker1Wind.Text = "Необходимо вначале выбрать основной анкер";
            this.lbNoAnker1Wind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvAnker2Wind
            // 
            this.dgvAnker2Wind.AllowUserToAddRows = false;
            this.dgvAnker2Wind.AllowUserToDeleteRows = false;
            this.dgvAnker2Wind.AllowUserToResizeColumns = false;
            this.dgvAnker2Wind.AllowUserToResizeRows = false;
            this.dgvAnker2Wind.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnker2Wind.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAnker2Wind.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAnker2Wind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvAnker2Wind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnker2Wind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn13,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48});
            this.tpnCommonData.SetColumnSpan(this.dgvAnker2Wind, 2);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAnker2Wind.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvAnker2Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAnker2Wind.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAnker2Wind.GridColor = System.Drawing.Color.Gray;
            this.dgvAnker2Wind.Location = new System.Drawing.Point(0, 3054);
            this.dgvAnker2Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvAnker2Wind.MultiSelect = false;
            this.dgvAnker2Wind.Name = "dgvAnker2Wind";
            this.dgvAnker2Wind.RowHeadersVisible = false;
            this.dgvAnker2Wind.RowHeadersWidth = 20;
            this.dgvAnker2Wind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnker2Wind.Size = new System.Drawing.Size(357, 197);
            this.dgvAnker2Wind.TabIndex = 1115;
            this.dgvAnker2Wind.VirtualMode = true;
            this.dgvAnker2Wind.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnker2Wind_CellContentClick);
            this.dgvAnker2Wind.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvAnker2Wind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvAnker2Wind.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn13
            // 
            this.dataGridViewCheckBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn13.HeaderText = "";
            this.dataGridViewCheckBoxColumn13.Name = "dataGridViewCheckBoxColumn13";
            this.dataGridViewCheckBoxColumn13.Width = 5;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.HeaderText = "Стена";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn45.ToolTipText = "Материал ограждающей конструкции, в которую крепится анкер";
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn47.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn47.HeaderText = "Nдоп, kN";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            this.dataGridViewTextBoxColumn47.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn47.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn47.Width = 65;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.HeaderText = "Описание";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            this.dataGridViewTextBoxColumn48.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn48.ToolTipText = "Описание анкера , его марка ";
            // 
            // dgvAnker1Wind
            // 
            this.dgvAnker1Wind.AllowUserToAddRows = false;
            this.dgvAnker1Wind.AllowUserToDeleteRows = false;
            this.dgvAnker1Wind.AllowUserToResizeColumns = false;
            this.dgvAnker1Wind.AllowUserToResizeRows = false;
            this.dgvAnker1Wind.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnker1Wind.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAnker1Wind.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAnker1Wind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvAnker1Wind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnker1Wind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn12,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44});
            this.tpnCommonData.SetColumnSpan(this.dgvAnker1Wind, 2);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAnker1Wind.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvAnker1Wind.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAnker1Wind.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvAnker1Wind.GridColor = System.Drawing.Color.Gray;
            this.dgvAnker1Wind.Location = new System.Drawing.Point(0, 2579);
            this.dgvAnker1Wind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvAnker1Wind.MultiSelect = false;
            this.dgvAnker1Wind.Name = "dgvAnker1Wind";
            this.dgvAnker1Wind.RowHeadersVisible = false;
            this.dgvAnker1Wind.RowHeadersWidth = 20;
            this.dgvAnker1Wind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnker1Wind.Size = new System.Drawing.Size(357, 197);
            this.dgvAnker1Wind.TabIndex = 1105;
            this.dgvAnker1Wind.VirtualMode = true;
            this.dgvAnker1Wind.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnker1Wind_CellContentClick);
            this.dgvAnker1Wind.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvAnker1Wind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvAnker1Wind.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn12
            // 
            this.dataGridViewCheckBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn12.HeaderText = "";
            this.dataGridViewCheckBoxColumn12.Name = "dataGridViewCheckBoxColumn12";
            this.dataGridViewCheckBoxColumn12.Width = 5;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "Стена";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn42.ToolTipText = "Материал ограждающей конструкции, в которую крепится анкер";
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn43.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn43.HeaderText = "Nдоп, kN";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn43.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn43.Width = 65;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.HeaderText = "Описание";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn44.ToolTipText = "Описание анкера , его марка  ";
            // 
            // dgvRivetTop
            // 
            this.dgvRivetTop.AllowUserToAddRows = false;
            this.dgvRivetTop.AllowUserToDeleteRows = false;
            this.dgvRivetTop.AllowUserToResizeColumns = false;
            this.dgvRivetTop.AllowUserToResizeRows = false;
            this.dgvRivetTop.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRivetTop.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRivetTop.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRivetTop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvRivetTop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRivetTop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn11,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36});
            this.tpnCommonData.SetColumnSpan(this.dgvRivetTop, 2);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRivetTop.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvRivetTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvRivetTop.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvRivetTop.GridColor = System.Drawing.Color.Gray;
            this.dgvRivetTop.Location = new System.Drawing.Point(0, 1495);
            this.dgvRivetTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvRivetTop.MultiSelect = false;
            this.dgvRivetTop.Name = "dgvRivetTop";
            this.dgvRivetTop.RowHeadersVisible = false;
            this.dgvRivetTop.RowHeadersWidth = 20;
            this.dgvRivetTop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRivetTop.Size = new System.Drawing.Size(357, 197);
            this.dgvRivetTop.TabIndex = 1055;
            this.dgvRivetTop.VirtualMode = true;
            this.dgvRivetTop.Visible = false;
            this.dgvRivetTop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRivetTop_CellContentClick);
            this.dgvRivetTop.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvRivetTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvRivetTop.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn11
            // 
            this.dataGridViewCheckBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn11.HeaderText = "";
            this.dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            this.dataGridViewCheckBoxColumn11.Width = 5;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "Наименование";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn35.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn35.HeaderText = "Nс, kN";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn35.ToolTipText = "Расчетное (допустимое) усилие на срез";
            this.dataGridViewTextBoxColumn35.Width = 50;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn36.HeaderText = "Nв, kN";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn36.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn36.Width = 51;
            // 
            // btRivetTop
            // 
            this.btRivetTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(189)))), ((int)(((byte)(100)))));
            this.btRivetTop.BorderColor = System.Drawing.Color.Black;
            this.btRivetTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRivetTop.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btRivetTop, 2);
            this.btRivetTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRivetTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btRivetTop.HasButton = true;
            this.btRivetTop.Image = null;
            this.btRivetTop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetTop.InnerButtonVisible = false;
            this.btRivetTop.IsProgressive = false;
            this.btRivetTop.Location = new System.Drawing.Point(0, 1470);
            this.btRivetTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btRivetTop.Name = "btRivetTop";
            this.btRivetTop.OpeningControls = null;
            this.btRivetTop.OpenOnClick = true;
            this.btRivetTop.Size = new System.Drawing.Size(357, 24);
            this.btRivetTop.TabIndex = 1161;
            this.btRivetTop.TabStop = false;
            this.btRivetTop.Text = "Заклепка (саморез) облицовочного профиля";
            this.btRivetTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetTop.Visible = false;
            this.btRivetTop.InnerButtonClick += new System.EventHandler(this.Rivet_InnerButtonClick);
            // 
            // dgvRivetFrame
            // 
            this.dgvRivetFrame.AllowUserToAddRows = false;
            this.dgvRivetFrame.AllowUserToDeleteRows = false;
            this.dgvRivetFrame.AllowUserToResizeColumns = false;
            this.dgvRivetFrame.AllowUserToResizeRows = false;
            this.dgvRivetFrame.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRivetFrame.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRivetFrame.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRivetFrame.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvRivetFrame.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRivetFrame.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn10,
            this.dataGridViewTextBoxColumn12,
            this.Column26,
            this.dataGridViewTextBoxColumn19});
            this.tpnCommonData.SetColumnSpan(this.dgvRivetFrame, 2);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRivetFrame.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvRivetFrame.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvRivetFrame.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvRivetFrame.GridColor = System.Drawing.Color.Gray;
            this.dgvRivetFrame.Location = new System.Drawing.Point(0, 4114);
            this.dgvRivetFrame.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.dgvRivetFrame.MultiSelect = false;
            this.dgvRivetFrame.Name = "dgvRivetFrame";
            this.dgvRivetFrame.RowHeadersVisible = false;
            this.dgvRivetFrame.RowHeadersWidth = 20;
            this.dgvRivetFrame.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRivetFrame.Size = new System.Drawing.Size(357, 197);
            this.dgvRivetFrame.TabIndex = 1160;
            this.dgvRivetFrame.VirtualMode = true;
            this.dgvRivetFrame.Visible = false;
            this.dgvRivetFrame.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRivetFrame_CellContentClick);
            this.dgvRivetFrame.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvRivetFrame.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvRivetFrame.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewCheckBoxColumn10
            // 
            this.dataGridViewCheckBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn10.HeaderText = "";
            this.dataGridViewCheckBoxColumn10.Name = "dataGridViewCheckBoxColumn10";
            this.dataGridViewCheckBoxColumn10.Width = 5;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Наименование";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column26
            // 
            this.Column26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column26.DefaultCellStyle = dataGridViewCellStyle27;
            this.Column26.HeaderText = "Nс, kN";
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            this.Column26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column26.ToolTipText = "Расчетное (допустимое) усилие на срез";
            this.Column26.Width = 50;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn19.HeaderText = "Nв, kN";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            this.dataGridViewTextBoxColumn19.Width = 51;
            // 
            // btRivetFrame
            // 
            this.btRivetFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.btRivetFrame.BorderColor = System.Drawing.Color.Black;
            this.btRivetFrame.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRivetFrame.Checked = false;
            this.tpnCommonData.SetColumnSpan(this.btRivetFrame, 2);
            this.btRivetFrame.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRivetFrame.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btRivetFrame.HasButton = true;
            this.btRivetFrame.Image = null;
            this.btRivetFrame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetFrame.InnerButtonVisible = false;
            this.btRivetFrame.IsProgressive = false;
            this.btRivetFrame.Location = new System.Drawing.Point(0, 4089);
            this.btRivetFrame.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btRivetFrame.Name = "btRivetFrame";
            this.btRivetFrame.OpeningControls = null;
            this.btRivetFrame.OpenOnClick = true;
            this.btRivetFrame.Size = new System.Drawing.Size(357, 24);
            this.btRivetFrame.TabIndex = 1157;
            this.btRivetFrame.TabStop = false;
            this.btRivetFrame.Text = "Заклепка (саморез) несущего каркаса";
            this.btRivetFrame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetFrame.Visible = false;
            this.btRivetFrame.InnerButtonClick += new System.EventHandler(this.Rivet_InnerButtonClick);
            // 
            // cbIce
            // 
            this.cbIce.BackColor = System.Drawing.Color.PaleTurquoise;
            this.cbIce.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbIce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIce.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbIce.FormattingEnabled = true;
            this.cbIce.FrontColor = System.Drawing.Color.PaleTurquoise;
            this.cbIce.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV",
            "V"});
            this.cbIce.Location = new System.Drawing.Point(185, 1888);
            this.cbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbIce.Name = "cbIce";
            this.cbIce.Size = new System.Drawing.Size(172, 24);
            this.cbIce.TabIndex = 1075;
            this.cbIce.SelectedIndexChanged += new System.EventHandler(this.cbIce_SelectedIndexChanged);
            this.cbIce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbIce
            // 
            this.lbIce.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lbIce.BorderColor = System.Drawing.Color.Black;
            this.lbIce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbIce.Checked = false;
            this.lbIce.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIce.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIce.Image = null;
            this.lbIce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIce.InnerButtonVisible = false;
            this.lbIce.IsButton = false;
            this.lbIce.IsProgressive = false;
            this.lbIce.Location = new System.Drawing.Point(0, 1888);
            this.lbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbIce.Name = "lbIce";
            this.lbIce.OpeningControls = null;
            this.lbIce.Size = new System.Drawing.Size(184, 23);
            this.lbIce.TabIndex = 1155;
            this.lbIce.TabStop = false;
            this.lbIce.Text = "Гололедный район";
            this.lbIce.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudCoefAero
            // 
            this.nudCoefAero.BackColor = System.Drawing.Color.LightSteelBlue;
            this.nudCoefAero.DecimalPlacesMax = 2;
            this.nudCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudCoefAero.InterceptArrowKeys = false;
            this.nudCoefAero.Location = new System.Drawing.Point(185, 1840);
            this.nudCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudCoefAero.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudCoefAero.MeasureUnit = "";
            this.nudCoefAero.Name = "nudCoefAero";
            this.nudCoefAero.Size = new System.Drawing.Size(172, 23);
            this.nudCoefAero.TabIndex = 1066;
            this.nudCoefAero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCoefAero.Visible = false;
            this.nudCoefAero.ValueChanged += new System.EventHandler(this.nudCoefAero_ValueChanged);
            this.nudCoefAero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbCoefAero
            // 
            this.lbCoefAero.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbCoefAero.BorderColor = System.Drawing.Color.Black;
            this.lbCoefAero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbCoefAero.Checked = false;
        }
    }
}
