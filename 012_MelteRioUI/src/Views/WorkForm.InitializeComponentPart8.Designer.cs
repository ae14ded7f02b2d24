using System.Drawing;
using System.Windows.Forms;
using MelteRio.UI.Controls;

namespace MelteRio.UI.Views
{
    public sealed partial class WorkForm : System.Windows.Forms.Form, IWorkForm, IFormHasFile
    {
        private void InitializeComponentPart8()
        {
            // 
            // cbIce
            // 
            this.cbIce.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbIce.FormattingEnabled = true;
            this.cbIce.FrontColor = System.Drawing.Color.PaleTurquoise;
            this.cbIce.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV",
            "V"});
            this.cbIce.Location = new System.Drawing.Point(179, 1510);
            this.cbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbIce.Name = "cbIce";
            this.cbIce.Size = new System.Drawing.Size(178, 24);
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
            this.lbIce.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbIce.Image = null;
            this.lbIce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbIce.InnerButtonVisible = false;
            this.lbIce.IsButton = false;
            this.lbIce.IsProgressive = false;
            this.lbIce.Location = new System.Drawing.Point(0, 1510);
            this.lbIce.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbIce.Name = "lbIce";
            this.lbIce.OpeningControls = null;
            this.lbIce.Size = new System.Drawing.Size(178, 24);
            this.lbIce.TabIndex = 1155;
            this.lbIce.TabStop = false;
            this.lbIce.Text = "Гололедный район";
            this.lbIce.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudCoefAero
            // 
            this.nudCoefAero.BackColor = Color.FromArgb(173, 222, 252);
            
            this.nudCoefAero.DecimalPlacesMax = 2;
            this.nudCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudCoefAero.InterceptArrowKeys = false;
            this.nudCoefAero.Location = new System.Drawing.Point(179, 1462);
            this.nudCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudCoefAero.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudCoefAero.MeasureUnit = "";
            this.nudCoefAero.Name = "nudCoefAero";
            this.nudCoefAero.Size = new System.Drawing.Size(178, 23);
            this.nudCoefAero.TabIndex = 1066;
            this.nudCoefAero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudCoefAero.Visible = false;
            this.nudCoefAero.ValueChanged += new System.EventHandler(this.nudCoefAero_ValueChanged);
            this.nudCoefAero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbCoefAero
            // 
            this.lbCoefAero.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbCoefAero.BorderColor = System.Drawing.Color.Black;
            this.lbCoefAero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbCoefAero.Checked = false;
            this.lbCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCoefAero.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbCoefAero.Image = null;
            this.lbCoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCoefAero.InnerButtonVisible = false;
            this.lbCoefAero.IsButton = false;
            this.lbCoefAero.IsProgressive = false;
            this.lbCoefAero.Location = new System.Drawing.Point(0, 1462);
            this.lbCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbCoefAero.Name = "lbCoefAero";
            this.lbCoefAero.OpeningControls = null;
            this.lbCoefAero.Size = new System.Drawing.Size(178, 23);
            this.lbCoefAero.TabIndex = 1153;
            this.lbCoefAero.TabStop = false;
            this.lbCoefAero.Text = "Аэро. коэффициент";
            this.lbCoefAero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCoefAero.Visible = false;
            // 
            // nudWindDeflect
            // 
            this.nudWindDeflect.BackColor = Color.FromArgb(173, 222, 252);
            
            this.nudWindDeflect.DecimalPlacesMax = 2;
            this.nudWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindDeflect.InterceptArrowKeys = false;
            this.nudWindDeflect.Location = new System.Drawing.Point(179, 1438);
            this.nudWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindDeflect.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWindDeflect.MeasureUnit = "кг/м²";
            this.nudWindDeflect.Name = "nudWindDeflect";
            this.nudWindDeflect.Size = new System.Drawing.Size(178, 23);
            this.nudWindDeflect.TabIndex = 1065;
            this.nudWindDeflect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWindDeflect.Visible = false;
            this.nudWindDeflect.ValueChanged += new System.EventHandler(this.nudWindDeflect_ValueChanged);
            this.nudWindDeflect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWindDeflect
            // 
            this.lbWindDeflect.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflect.BorderColor = System.Drawing.Color.Black;
            this.lbWindDeflect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDeflect.Checked = false;
            this.lbWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflect.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDeflect.Image = null;
            this.lbWindDeflect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.InnerButtonVisible = false;
            this.lbWindDeflect.IsButton = false;
            this.lbWindDeflect.IsProgressive = false;
            this.lbWindDeflect.Location = new System.Drawing.Point(0, 1438);
            this.lbWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindDeflect.Name = "lbWindDeflect";
            this.lbWindDeflect.OpeningControls = null;
            this.lbWindDeflect.Size = new System.Drawing.Size(178, 23);
            this.lbWindDeflect.TabIndex = 1152;
            this.lbWindDeflect.TabStop = false;
            this.lbWindDeflect.Text = "Норм. ветровая нагрузка";
            this.lbWindDeflect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.Visible = false;
            // 
            // nudWind
            // 
            this.nudWind.BackColor = Color.FromArgb(173, 222, 252);
            
            this.nudWind.DecimalPlacesMax = 2;
            this.nudWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWind.InterceptArrowKeys = false;
            this.nudWind.Location = new System.Drawing.Point(179, 1414);
            this.nudWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWind.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWind.MeasureUnit = "кг/м²";
            this.nudWind.Name = "nudWind";
            this.nudWind.Size = new System.Drawing.Size(178, 23);
            this.nudWind.TabIndex = 1064;
            this.nudWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWind.Visible = false;
            this.nudWind.ValueChanged += new System.EventHandler(this.nudWind_ValueChanged);
            this.nudWind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWind
            // 
            this.lbWind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWind.BorderColor = System.Drawing.Color.Black;
            this.lbWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWind.Checked = false;
            this.lbWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWind.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWind.Image = null;
            this.lbWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWind.InnerButtonVisible = false;
            this.lbWind.IsButton = false;
            this.lbWind.IsProgressive = false;
            this.lbWind.Location = new System.Drawing.Point(0, 1414);
            this.lbWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWind.Name = "lbWind";
            this.lbWind.OpeningControls = null;
            this.lbWind.Size = new System.Drawing.Size(178, 23);
            this.lbWind.TabIndex = 1150;
            this.lbWind.TabStop = false;
            this.lbWind.Text = "Расч. ветровая нагрузка";
            this.lbWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWind.Visible = false;
            // 
            // cbWasher
            // 
            this.cbWasher.BackColor = Color.White;
            
            this.cbWasher.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWasher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWasher.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWasher.FormattingEnabled = true;
            this.cbWasher.FrontColor = System.Drawing.Color.White;
            this.cbWasher.Location = new System.Drawing.Point(179, 3714);
            this.cbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWasher.Name = "cbWasher";
            this.cbWasher.Size = new System.Drawing.Size(178, 24);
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
            this.lbWasher.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWasher.Image = null;
            this.lbWasher.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWasher.InnerButtonVisible = false;
            this.lbWasher.IsButton = false;
            this.lbWasher.IsProgressive = false;
            this.lbWasher.Location = new System.Drawing.Point(0, 3714);
            this.lbWasher.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWasher.Name = "lbWasher";
            this.lbWasher.OpeningControls = null;
            this.lbWasher.Size = new System.Drawing.Size(178, 24);
            this.lbWasher.TabIndex = 1148;
            this.lbWasher.TabStop = false;
            this.lbWasher.Text = "Шайба анкера";
            this.lbWasher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.dgvHProfiles2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHProfiles2.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor=Color.FromArgb(235,235,235),                
                Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor=SystemColors.WindowText,
                SelectionBackColor=SystemColors.Highlight,
                SelectionForeColor=SystemColors.HighlightText,
                WrapMode=System.Windows.Forms.DataGridViewTriState.True 
            };
            
            this.dgvHProfiles2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHProfiles2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn8,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn16});
            this.pnCommonData.SetColumnSpan(this.dgvHProfiles2, 2);
            this.dgvHProfiles2.ContextMenuStrip = this.cMenuSelect;
            this.dgvHProfiles2.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                    Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                    BackColor=Color.White,
                    Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                    ForeColor=Color.Black,
                    SelectionBackColor=Color.White,
                    SelectionForeColor=SystemColors.Desktop,
                    WrapMode = System.Windows.Forms.DataGridViewTriState.False,
            };
            
            this.dgvHProfiles2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvHProfiles2.GridColor = System.Drawing.Color.Gray;
            this.dgvHProfiles2.Location = new System.Drawing.Point(0, 1140);
            this.dgvHProfiles2.Margin = new System.Windows.Forms.Padding(0);
            this.dgvHProfiles2.MultiSelect = false;
            this.dgvHProfiles2.Name = "dgvHProfiles2";
            this.dgvHProfiles2.RowHeadersVisible = false;
            this.dgvHProfiles2.RowHeadersWidth = 51;
            this.dgvHProfiles2.RowsDefaultCellStyle = new DataGridViewCellStyle(){WrapMode = System.Windows.Forms.DataGridViewTriState.True};
            this.dgvHProfiles2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHProfiles2.Size = new System.Drawing.Size(358, 199);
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
            this.dataGridViewCheckBoxColumn8.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.Width = 6;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn16.HeaderText = "Ry, МПа";
            this.dataGridViewTextBoxColumn16.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn16.Width = 75;
            // 
            // btHProfile2
            // 
            this.btHProfile2.BackColor = Color.FromArgb(179, 221, 193);
            this.btHProfile2.BorderColor = System.Drawing.Color.Black;
            this.btHProfile2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfile2.Checked = false;
            this.btHProfile2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHProfile2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHProfile2.HasButton = true;
            this.btHProfile2.Image = null;
            this.btHProfile2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile2.InnerButtonVisible = false;
            this.btHProfile2.IsProgressive = false;
            this.btHProfile2.Location = new System.Drawing.Point(0, 1115);
            this.btHProfile2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile2.Name = "btHProfile2";
            this.btHProfile2.OpeningControls = null;
            this.btHProfile2.OpenOnClick = true;
            this.btHProfile2.Size = new System.Drawing.Size(178, 24);
            this.btHProfile2.TabIndex = 1146;
            this.btHProfile2.TabStop = false;
            this.btHProfile2.Text = "Горизонтальный профиль";
            this.btHProfile2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile2.InnerButtonClick += new System.EventHandler(this.BtProfile_InnerButtonClick);
            // 
            // nudWeightCoef
            // 
            this.nudWeightCoef.BackColor = Color.FromArgb(231, 231, 224);
            
            this.nudWeightCoef.DecimalPlacesMax = 2;
            this.nudWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeightCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWeightCoef.InterceptArrowKeys = false;
            this.nudWeightCoef.Location = new System.Drawing.Point(179, 1583);
            this.nudWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeightCoef.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudWeightCoef.MeasureUnit = null;
            this.nudWeightCoef.Name = "nudWeightCoef";
            this.nudWeightCoef.Size = new System.Drawing.Size(178, 23);
            this.nudWeightCoef.TabIndex = 1082;
            this.nudWeightCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeightCoef.ValueChanged += new System.EventHandler(this.nudWeightCoef_ValueChanged);
            this.nudWeightCoef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWeightCoef
            // 
            this.lbWeightCoef.BackColor = Color.FromArgb(231, 231, 224);
            this.lbWeightCoef.BorderColor = System.Drawing.Color.Black;
            this.lbWeightCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWeightCoef.Checked = false;
            this.lbWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeightCoef.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWeightCoef.Image = null;
            this.lbWeightCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWeightCoef.InnerButtonVisible = false;
            this.lbWeightCoef.IsButton = false;
            this.lbWeightCoef.IsProgressive = false;
            this.lbWeightCoef.Location = new System.Drawing.Point(0, 1583);
            this.lbWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWeightCoef.Name = "lbWeightCoef";
            this.lbWeightCoef.Opened = false;
            this.lbWeightCoef.OpeningControls = null;
            this.lbWeightCoef.Size = new System.Drawing.Size(178, 23);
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
            this.nudStepHBrackets2.Location = new System.Drawing.Point(179, 3690);
            this.nudStepHBrackets2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepHBrackets2.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepHBrackets2.MeasureUnit = "м";
            this.nudStepHBrackets2.Name = "nudStepHBrackets2";
            this.nudStepHBrackets2.Size = new System.Drawing.Size(178, 23);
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
            this.lbStepHBrackets2.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepHBrackets2.Image = null;
            this.lbStepHBrackets2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets2.InnerButtonVisible = false;
            this.lbStepHBrackets2.IsButton = false;
            this.lbStepHBrackets2.IsProgressive = false;
            this.lbStepHBrackets2.Location = new System.Drawing.Point(0, 3690);
            this.lbStepHBrackets2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepHBrackets2.Name = "lbStepHBrackets2";
            this.lbStepHBrackets2.OpeningControls = null;
            this.lbStepHBrackets2.Size = new System.Drawing.Size(178, 23);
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
            this.dgvHProfiles1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHProfiles1.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor=Color.FromArgb(235,235,235),                
                Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor=SystemColors.WindowText,
                SelectionBackColor=SystemColors.Highlight,
                SelectionForeColor=SystemColors.HighlightText,
                WrapMode=System.Windows.Forms.DataGridViewTriState.True 
            };
            this.dgvHProfiles1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHProfiles1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn7,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23});
            this.pnCommonData.SetColumnSpan(this.dgvHProfiles1, 2);
            this.dgvHProfiles1.ContextMenuStrip = this.cMenuSelect;
            this.dgvHProfiles1.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                    Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                    BackColor=Color.White,
                    Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                    ForeColor=Color.Black,
                    SelectionBackColor=Color.White,
                    SelectionForeColor=SystemColors.Desktop,
                    WrapMode = System.Windows.Forms.DataGridViewTriState.False,
            };
            this.dgvHProfiles1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvHProfiles1.GridColor = System.Drawing.Color.Gray;
            this.dgvHProfiles1.Location = new System.Drawing.Point(0, 865);
            this.dgvHProfiles1.Margin = new System.Windows.Forms.Padding(0);
            this.dgvHProfiles1.MultiSelect = false;
            this.dgvHProfiles1.Name = "dgvHProfiles1";
            this.dgvHProfiles1.RowHeadersVisible = false;
            this.dgvHProfiles1.RowHeadersWidth = 51;
            this.dgvHProfiles1.RowsDefaultCellStyle = new DataGridViewCellStyle(){WrapMode = System.Windows.Forms.DataGridViewTriState.True};
            this.dgvHProfiles1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHProfiles1.Size = new System.Drawing.Size(358, 250);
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
            this.dataGridViewCheckBoxColumn7.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.Width = 6;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn22.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn23.HeaderText = "Ry, МПа";
            this.dataGridViewTextBoxColumn23.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn23.Width = 75;
            // 
            // btHProfile1
            // 
            this.btHProfile1.BackColor = Color.FromArgb(68, 157, 99);
            
            this.btHProfile1.BorderColor = System.Drawing.Color.Black;
            this.btHProfile1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfile1.Checked = false;
            this.btHProfile1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHProfile1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHProfile1.HasButton = true;
            this.btHProfile1.Image = null;
            this.btHProfile1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile1.InnerButtonVisible = false;
            this.btHProfile1.IsProgressive = false;
            this.btHProfile1.Location = new System.Drawing.Point(0, 840);
            this.btHProfile1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile1.Name = "btHProfile1";
            this.btHProfile1.OpeningControls = null;
            this.btHProfile1.OpenOnClick = true;
            this.btHProfile1.Size = new System.Drawing.Size(178, 24);
            this.btHProfile1.TabIndex = 18;
            this.btHProfile1.TabStop = false;
            this.btHProfile1.Text = "Горизонтальный профиль";
            this.btHProfile1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHProfile1.InnerButtonClick += new System.EventHandler(this.BtProfile_InnerButtonClick);
            // 
            // nudStepHBrackets1
            // 
            this.nudStepHBrackets1.BackColor = System.Drawing.SystemColors.Control;
            this.nudStepHBrackets1.DecimalPlacesMax = 3;
            this.nudStepHBrackets1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepHBrackets1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudStepHBrackets1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudStepHBrackets1.InterceptArrowKeys = false;
            this.nudStepHBrackets1.Location = new System.Drawing.Point(179, 3441);
            this.nudStepHBrackets1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepHBrackets1.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStepHBrackets1.MeasureUnit = "м";
            this.nudStepHBrackets1.Name = "nudStepHBrackets1";
            this.nudStepHBrackets1.Size = new System.Drawing.Size(178, 23);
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
            this.lbStepHBrackets1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbStepHBrackets1.Image = null;
            this.lbStepHBrackets1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStepHBrackets1.InnerButtonVisible = false;
            this.lbStepHBrackets1.IsButton = false;
            this.lbStepHBrackets1.IsProgressive = false;
            this.lbStepHBrackets1.Location = new System.Drawing.Point(0, 3441);
            this.lbStepHBrackets1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbStepHBrackets1.Name = "lbStepHBrackets1";
            this.lbStepHBrackets1.OpeningControls = null;
            this.lbStepHBrackets1.Size = new System.Drawing.Size(178, 23);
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
            this.dgvVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVProfiles.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor=Color.FromArgb(235,235,235),                
                Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor=SystemColors.WindowText,
                SelectionBackColor=SystemColors.Highlight,
                SelectionForeColor=SystemColors.HighlightText,
                WrapMode=System.Windows.Forms.DataGridViewTriState.True 
            };
            this.dgvVProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.pnCommonData.SetColumnSpan(this.dgvVProfiles, 2);
            this.dgvVProfiles.ContextMenuStrip = this.cMenuSelect;
            this.dgvVProfiles.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                    Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                    BackColor=Color.White,
                    Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                    ForeColor=Color.Black,
                    SelectionBackColor=Color.White,
                    SelectionForeColor=SystemColors.Desktop,
                    WrapMode = System.Windows.Forms.DataGridViewTriState.False,
            };
            this.dgvVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvVProfiles.GridColor = System.Drawing.Color.Gray;
            this.dgvVProfiles.Location = new System.Drawing.Point(0, 50);
            this.dgvVProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.dgvVProfiles.MultiSelect = false;
            this.dgvVProfiles.Name = "dgvVProfiles";
            this.dgvVProfiles.RowHeadersVisible = false;
            this.dgvVProfiles.RowHeadersWidth = 51;
            this.dgvVProfiles.RowsDefaultCellStyle = new DataGridViewCellStyle(){WrapMode = System.Windows.Forms.DataGridViewTriState.True};
            this.dgvVProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVProfiles.Size = new System.Drawing.Size(358, 250);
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
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.Width = 6;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Марка";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.HeaderText = "Ry, МПа";
            this.Column3.MinimumWidth = 75;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.Column3.Width = 75;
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
            this.dgvBracket2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBracket2.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.Gainsboro,
                Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.True
            };
            this.dgvBracket2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBracket2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.pnCommonData.SetColumnSpan(this.dgvBracket2, 2);
            this.dgvBracket2.ContextMenuStrip = this.cMenuSelect;
            this.dgvBracket2.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.White,
                Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor = Color.Black,
                SelectionBackColor = Color.White,
                SelectionForeColor = SystemColors.Desktop,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False,
            };
            this.dgvBracket2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBracket2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBracket2.GridColor = System.Drawing.Color.Gray;
            this.dgvBracket2.Location = new System.Drawing.Point(0, 3490);
            this.dgvBracket2.Margin = new System.Windows.Forms.Padding(0);
            this.dgvBracket2.MultiSelect = false;
            this.dgvBracket2.Name = "dgvBracket2";
            this.dgvBracket2.RowHeadersVisible = false;
            this.dgvBracket2.RowHeadersWidth = 51;
            this.dgvBracket2.RowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dgvBracket2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBracket2.Size = new System.Drawing.Size(358, 200);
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
            this.dataGridViewCheckBoxColumn4.MinimumWidth = 6;
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Width = 6;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Марка";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.HeaderText = "Ry, МПа";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 75;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.dataGridViewTextBoxColumn5.Width = 75;
            // 
            // btBracket2
            // 
            this.btBracket2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btBracket2.BorderColor = System.Drawing.Color.Black;
            this.btBracket2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBracket2.Checked = false;
            this.btBracket2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btBracket2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btBracket2.Image = null;
            this.btBracket2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket2.InnerButtonVisible = false;
            this.btBracket2.IsProgressive = false;
            this.btBracket2.Location = new System.Drawing.Point(0, 3465);
            this.btBracket2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btBracket2.Name = "btBracket2";
            this.btBracket2.OpeningControls = null;
            this.btBracket2.OpenOnClick = true;
            this.btBracket2.Size = new System.Drawing.Size(178, 24);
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
            this.dgvBracket1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBracket1.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.Gainsboro,
                Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.True
            };
            this.dgvBracket1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBracket1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column5,
            this.Column6});
            this.pnCommonData.SetColumnSpan(this.dgvBracket1, 2);
            this.dgvBracket1.ContextMenuStrip = this.cMenuSelect;
            this.dgvBracket1.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.Gainsboro,
                Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor = Color.Black,
                SelectionBackColor = Color.Gainsboro,
                SelectionForeColor = SystemColors.Desktop,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False,
            };
            this.dgvBracket1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBracket1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBracket1.GridColor = System.Drawing.Color.Gray;
            this.dgvBracket1.Location = new System.Drawing.Point(0, 3241);
            this.dgvBracket1.Margin = new System.Windows.Forms.Padding(0);
            this.dgvBracket1.MultiSelect = false;
            this.dgvBracket1.Name = "dgvBracket1";
            this.dgvBracket1.RowHeadersVisible = false;
            this.dgvBracket1.RowHeadersWidth = 51;
            this.dgvBracket1.RowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { WrapMode = System.Windows.Forms.DataGridViewTriState.True };
            this.dgvBracket1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBracket1.Size = new System.Drawing.Size(358, 200);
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
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.Width = 6;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Марка";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.HeaderText = "Ry, МПа";
            this.Column6.MinimumWidth = 75;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.ToolTipText = "Расчетное сопротивление материала в МПа";
            this.Column6.Width = 75;
            // 
            // btBracket1
            // 
            this.btBracket1.BackColor = System.Drawing.Color.DarkGray;
            this.btBracket1.BorderColor = System.Drawing.Color.Black;
            this.btBracket1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBracket1.Checked = false;
            this.btBracket1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btBracket1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btBracket1.Image = null;
            this.btBracket1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btBracket1.InnerButtonVisible = false;
            this.btBracket1.IsProgressive = false;
            this.btBracket1.Location = new System.Drawing.Point(0, 3216);
            this.btBracket1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btBracket1.Name = "btBracket1";
            this.btBracket1.OpeningControls = null;
            this.btBracket1.OpenOnClick = true;
            this.btBracket1.Size = new System.Drawing.Size(178, 24);
            this.btBracket1.TabIndex = 0;
            this.btBracket1.TabStop = false;
            this.btBracket1.Text = "Несущий кронштейн";
            this.btBracket1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvLengthsVProfiles
            // 
            this.dgvLengthsVProfiles.AllowUserToAddRows = false;
            this.dgvLengthsVProfiles.AllowUserToDeleteRows = false;
            this.dgvLengthsVProfiles.AllowUserToResizeColumns = false;
            this.dgvLengthsVProfiles.AllowUserToResizeRows = false;
            this.dgvLengthsVProfiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLengthsVProfiles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLengthsVProfiles.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvLengthsVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLengthsVProfiles.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor=Color.Gainsboro,
                Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                ForeColor=SystemColors.WindowText,
                SelectionBackColor=SystemColors.Highlight,
                SelectionForeColor=SystemColors.HighlightText,
                WrapMode=System.Windows.Forms.DataGridViewTriState.True 
            };
            this.dgvLengthsVProfiles.ColumnHeadersHeight = 29;
            this.dgvLengthsVProfiles.ColumnHeadersVisible = false;
            this.dgvLengthsVProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13});
            this.pnCommonData.SetColumnSpan(this.dgvLengthsVProfiles, 2);
            this.dgvLengthsVProfiles.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
            {
                    Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                    BackColor=Color.White,
                    Font=new Font("Tahoma",9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                    ForeColor=Color.Black,
                    SelectionBackColor=Color.FromArgb(91,210,255),
                    SelectionForeColor=SystemColors.Desktop,
                    WrapMode = System.Windows.Forms.DataGridViewTriState.False,
            };
            this.dgvLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvLengthsVProfiles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvLengthsVProfiles.GridColor = System.Drawing.Color.Gray;
            this.dgvLengthsVProfiles.Location = new System.Drawing.Point(0, 2917);
            this.dgvLengthsVProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.dgvLengthsVProfiles.Name = "dgvLengthsVProfiles";
            this.dgvLengthsVProfiles.ReadOnly = true;
            this.dgvLengthsVProfiles.RowHeadersVisible = false;
            this.dgvLengthsVProfiles.RowHeadersWidth = 51;
            this.dgvLengthsVProfiles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvLengthsVProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLengthsVProfiles.Size = new System.Drawing.Size(358, 203);
            this.dgvLengthsVProfiles.TabIndex = 1120;
        }
    }
}
