namespace MelteRio.UI
{
    using Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class SchemaEditorForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchemaEditorForm));
            this.lvInput = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.pnResult = new System.Windows.Forms.TableLayoutPanel();
            this.dgvAnkers = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketsInDgvAnker = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnkerWall = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnkerText = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnkerWindText = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnkerWindValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBrackets = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRivetBracketsCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBracketsShear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBracketsTensile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBracketsСrumple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnBrakets = new System.Windows.Forms.Panel();
            this.dgvBrackets = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrackets = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colIsWeightBracket = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOptimalBracket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketDeflect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnWeightBracketManipulation = new System.Windows.Forms.FlowLayoutPanel();
            this.btUpWeightBracket = new System.Windows.Forms.Button();
            this.btDownWeightBracket = new System.Windows.Forms.Button();
            this.btCalculateOptimal = new System.Windows.Forms.Button();
            this.btAllBest = new System.Windows.Forms.Button();
            this.dgvHProfile = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHProfileName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colHProfileLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetHProfiles = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRivetHProfilesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetHProfilesShear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetHProfilesTensile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetHProfilesСrumple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbHProfile = new ComboBoxTextAlign();
            this.btHProfile = new FButton();
            this.btAnkers = new FButton();
            this.dgvVProfile = new System.Windows.Forms.DataGridView();
            this.colVProfileNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVProfileMark = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colNzVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMomentVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStressVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeflectVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btVProfile = new FButton();
            this.cbVProfile = new ComboBoxTextAlign();
            this.pnBrackets = new System.Windows.Forms.Panel();
            this.btBrackets = new FButton();
            this.btIsAutoOptimize = new FButton();
            this.lbOptimizeCount = new System.Windows.Forms.Label();
            this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.pnValues = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.Label();
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.btSummerWinter = new FButton();
            this.btSummer = new FButton();
            this.btWinter = new FButton();
            this.btShort = new FButton();
            this.btDetailed = new FButton();
            this.lbNotation = new FButton();
            this.pnLeft = new System.Windows.Forms.Panel();
            this.pnDensityTitle = new System.Windows.Forms.Panel();
            this.btDensityCopy = new System.Windows.Forms.Button();
            this.lbDensity = new System.Windows.Forms.Label();
            this.dgvDensity = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MenuMain = new System.Windows.Forms.MenuStrip();
            this.btUndo = new FToolStripMenuItem();
            this.btRedo = new FToolStripMenuItem();
            this.pnSummerOrWind = new System.Windows.Forms.FlowLayoutPanel();
            this.pnShortOrDetailed = new System.Windows.Forms.FlowLayoutPanel();
            this.pnResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnkers)).BeginInit();
            this.pnBrakets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrackets)).BeginInit();
            this.pnWeightBracketManipulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVProfile)).BeginInit();
            this.pnBrackets.SuspendLayout();
            this.pnOkCancel.SuspendLayout();
            this.pnValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).BeginInit();
            this.pnLeft.SuspendLayout();
            this.pnDensityTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDensity)).BeginInit();
            this.MenuMain.SuspendLayout();
            this.pnSummerOrWind.SuspendLayout();
            this.pnShortOrDetailed.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvInput
            // 
            this.lvInput.BackColor = System.Drawing.SystemColors.Control;
            this.lvInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvInput.ForeColor = System.Drawing.Color.Black;
            this.lvInput.FullRowSelect = true;
            this.lvInput.GridLines = true;
            this.lvInput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvInput.LabelWrap = false;
            this.lvInput.Location = new System.Drawing.Point(2, 28);
            this.lvInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvInput.MultiSelect = false;
            this.lvInput.Name = "lvInput";
            this.lvInput.ShowItemToolTips = true;
            this.lvInput.Size = new System.Drawing.Size(350, 366);
            this.lvInput.TabIndex = 0;
            this.lvInput.UseCompatibleStateImageBehavior = false;
            this.lvInput.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Наименование";
            this.colName.Width = 220;
            // 
            // colValue
            // 
            this.colValue.Text = "Значение";
            this.colValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colValue.Width = 130;
            // 
            // pnResult
            // 
            this.pnResult.AutoSize = true;
            this.pnResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnResult.ColumnCount = 2;
            this.pnResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.pnResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnResult.Controls.Add(this.dgvAnkers, 0, 7);
            this.pnResult.Controls.Add(this.pnBrakets, 0, 5);
            this.pnResult.Controls.Add(this.dgvHProfile, 0, 3);
            this.pnResult.Controls.Add(this.cbHProfile, 1, 2);
            this.pnResult.Controls.Add(this.btHProfile, 0, 2);
            this.pnResult.Controls.Add(this.btAnkers, 0, 6);
            this.pnResult.Controls.Add(this.dgvVProfile, 0, 1);
            this.pnResult.Controls.Add(this.btVProfile, 0, 0);
            this.pnResult.Controls.Add(this.cbVProfile, 1, 0);
            this.pnResult.Controls.Add(this.pnBrackets, 0, 4);
            this.pnResult.Controls.Add(this.lbOptimizeCount, 0, 8);
            this.pnResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnResult.Location = new System.Drawing.Point(0, 350);
            this.pnResult.Margin = new System.Windows.Forms.Padding(0);
            this.pnResult.Name = "pnResult";
            this.pnResult.RowCount = 8;
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnResult.Size = new System.Drawing.Size(607, 751);
            this.pnResult.TabIndex = 0;
            // 
            // dgvAnkers
            // 
            this.dgvAnkers.AllowUserToAddRows = false;
            this.dgvAnkers.AllowUserToDeleteRows = false;
            this.dgvAnkers.AllowUserToResizeColumns = false;
            this.dgvAnkers.AllowUserToResizeRows = false;
            this.dgvAnkers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAnkers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAnkers.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvAnkers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAnkers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAnkers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnkers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.colBracketsInDgvAnker,
            this.colAnkerWall,
            this.colAnkerText,
            this.Column5,
            this.Column7,
            this.dataGridViewTextBoxColumn8,
            this.colAnkerWindText,
            this.colAnkerWindValue,
            this.colRivetBrackets,
            this.colRivetBracketsCount,
            this.colRivetBracketsShear,
            this.colRivetBracketsTensile,
            this.colRivetBracketsСrumple});
            this.pnResult.SetColumnSpan(this.dgvAnkers, 2);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAnkers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAnkers.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAnkers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAnkers.GridColor = System.Drawing.Color.Black;
            this.dgvAnkers.Location = new System.Drawing.Point(0, 531);
            this.dgvAnkers.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAnkers.MultiSelect = false;
            this.dgvAnkers.Name = "dgvAnkers";
            this.dgvAnkers.RowHeadersVisible = false;
            this.dgvAnkers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAnkers.Size = new System.Drawing.Size(607, 200);
            this.dgvAnkers.TabIndex = 28;
            this.dgvAnkers.VirtualMode = true;
            this.dgvAnkers.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvAnkers_CellValueNeeded);
            this.dgvAnkers.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvAnkers_CellValuePushed);
            this.dgvAnkers.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvAnkers.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.HeaderText = "№";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.ToolTipText = "Позиция кронштейна";
            this.dataGridViewTextBoxColumn1.Width = 29;
            // 
            // colBracketsInDgvAnker
            // 
            this.colBracketsInDgvAnker.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colBracketsInDgvAnker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colBracketsInDgvAnker.HeaderText = "Кроншт.";
            this.colBracketsInDgvAnker.Name = "colBracketsInDgvAnker";
            this.colBracketsInDgvAnker.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBracketsInDgvAnker.ToolTipText = "Марка кронштейна";
            // 
            // colAnkerWall
            // 
            this.colAnkerWall.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colAnkerWall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colAnkerWall.HeaderText = "Стена";
            this.colAnkerWall.Name = "colAnkerWall";
            this.colAnkerWall.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAnkerWall.ToolTipText = "Основание, к которому крепится кронштейн";
            // 
            // colAnkerText
            // 
            this.colAnkerText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colAnkerText.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colAnkerText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colAnkerText.HeaderText = "Анкер";
            this.colAnkerText.Name = "colAnkerText";
            this.colAnkerText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAnkerText.ToolTipText = "Марка и расчетное усилие анкера, применяемого в кронштейне";
            this.colAnkerText.Width = 49;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Nz, кН";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.ToolTipText = "Вертикальная нагрузка на кронштейн, кН";
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Ny, кН";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.ToolTipText = "Горизонтальная нагрузка на кронштейн, кН";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Na, кН";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.ToolTipText = "Вырывающее усилие анкера, кН";
            // 
            // colAnkerWindText
            // 
            this.colAnkerWindText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colAnkerWindText.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colAnkerWindText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colAnkerWindText.HeaderText = "Ветровой анкер";
            this.colAnkerWindText.Name = "colAnkerWindText";
            this.colAnkerWindText.ToolTipText = "Марка и расчетное усилие анкера, применяемого в качестве ветрового (все анкера, к" +
    "роме верхних)";
            this.colAnkerWindText.Width = 96;
            // 
            // colAnkerWindValue
            // 
            this.colAnkerWindValue.HeaderText = "Na ветр, кН";
            this.colAnkerWindValue.Name = "colAnkerWindValue";
            this.colAnkerWindValue.ReadOnly = true;
            this.colAnkerWindValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRivetBrackets
            // 
            this.colRivetBrackets.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBrackets.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colRivetBrackets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colRivetBrackets.HeaderText = "Заклепка";
            this.colRivetBrackets.Name = "colRivetBrackets";
            this.colRivetBrackets.ToolTipText = "Марка заклепки(самореза) крепления кронштейна к направляющим";
            this.colRivetBrackets.Width = 68;
            // 
            // colRivetBracketsCount
            // 
            this.colRivetBracketsCount.HeaderText = "nз";
            this.colRivetBracketsCount.Name = "colRivetBracketsCount";
            this.colRivetBracketsCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsCount.ToolTipText = "Количество заклепок (саморезов)";
            // 
            // colRivetBracketsShear
            // 
            this.colRivetBracketsShear.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBracketsShear.HeaderText = "Ns, кН";
            this.colRivetBracketsShear.Name = "colRivetBracketsShear";
            this.colRivetBracketsShear.ReadOnly = true;
            this.colRivetBracketsShear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsShear.ToolTipText = "Усилия на срез в заклепке (саморезах)";
            this.colRivetBracketsShear.Width = 32;
            // 
            // colRivetBracketsTensile
            // 
            this.colRivetBracketsTensile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBracketsTensile.HeaderText = "Ntr, кН";
            this.colRivetBracketsTensile.Name = "colRivetBracketsTensile";
            this.colRivetBracketsTensile.ReadOnly = true;
            this.colRivetBracketsTensile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsTensile.ToolTipText = "Усилия на разрыв в заклепке (саморезах)";
            this.colRivetBracketsTensile.Width = 35;
            // 
            // colRivetBracketsСrumple
            // 
            this.colRivetBracketsСrumple.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBracketsСrumple.HeaderText = "Nсм, кН";
            this.colRivetBracketsСrumple.Name = "colRivetBracketsСrumple";
            this.colRivetBracketsСrumple.ReadOnly = true;
            this.colRivetBracketsСrumple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsСrumple.ToolTipText = "Усилия смятие в креплении профиля к кронштейну";
            this.colRivetBracketsСrumple.Width = 40;
            // 
            // pnBrakets
            // 
            this.pnBrakets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBrakets.AutoSize = true;
            this.pnBrakets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnResult.SetColumnSpan(this.pnBrakets, 2);
            this.pnBrakets.Controls.Add(this.dgvBrackets);
            this.pnBrakets.Controls.Add(this.pnWeightBracketManipulation);
            this.pnBrakets.Location = new System.Drawing.Point(0, 298);
            this.pnBrakets.Margin = new System.Windows.Forms.Padding(0);
            this.pnBrakets.Name = "pnBrakets";
            this.pnBrakets.Size = new System.Drawing.Size(607, 200);
            this.pnBrakets.TabIndex = 2;
            // 
            // dgvBrackets
            // 
            this.dgvBrackets.AllowUserToAddRows = false;
            this.dgvBrackets.AllowUserToDeleteRows = false;
            this.dgvBrackets.AllowUserToResizeColumns = false;
            this.dgvBrackets.AllowUserToResizeRows = false;
            this.dgvBrackets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBrackets.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBrackets.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvBrackets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBrackets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBrackets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrackets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.colBrackets,
            this.colIsWeightBracket,
            this.colOptimalBracket,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.colMX,
            this.dataGridViewTextBoxColumn11,
            this.Column6,
            this.colBracketDeflect});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBrackets.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBrackets.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBrackets.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBrackets.GridColor = System.Drawing.Color.Black;
            this.dgvBrackets.Location = new System.Drawing.Point(0, 0);
            this.dgvBrackets.Margin = new System.Windows.Forms.Padding(0);
            this.dgvBrackets.MultiSelect = false;
            this.dgvBrackets.Name = "dgvBrackets";
            this.dgvBrackets.RowHeadersVisible = false;
            this.dgvBrackets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBrackets.Size = new System.Drawing.Size(572, 200);
            this.dgvBrackets.TabIndex = 24;
            this.dgvBrackets.VirtualMode = true;
            this.dgvBrackets.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBrackets_CellClick);
            this.dgvBrackets.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvBrackets_CellValueNeeded);
            this.dgvBrackets.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvBrackets_CellValuePushed);
            this.dgvBrackets.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvBrackets.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.HeaderText = "№";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.ToolTipText = "Позиция кронштейна";
            this.Column2.Width = 29;
            // 
            // colBrackets
            // 
            this.colBrackets.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colBrackets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colBrackets.HeaderText = "Марка";
            this.colBrackets.Name = "colBrackets";
            this.colBrackets.ToolTipText = "Марка кронштейна";
            // 
            // colIsWeightBracket
            // 
            this.colIsWeightBracket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colIsWeightBracket.HeaderText = "Несущий";
            this.colIsWeightBracket.Name = "colIsWeightBracket";
            this.colIsWeightBracket.ReadOnly = true;
            this.colIsWeightBracket.ToolTipText = "Указывает воспринимает ли кронштейн весовую нагрузку";
            this.colIsWeightBracket.Width = 66;
            // 
            // colOptimalBracket
            // 
            this.colOptimalBracket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colOptimalBracket.HeaderText = "Оптимально";
            this.colOptimalBracket.Name = "colOptimalBracket";
            this.colOptimalBracket.ReadOnly = true;
            this.colOptimalBracket.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOptimalBracket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOptimalBracket.ToolTipText = "Нажмите на ячейку чтобы принять предлагаемое действие";
            this.colOptimalBracket.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Nz, кН";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.ToolTipText = "Вертикальная нагрузка на кронштейн, кН";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Ny, кН";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.ToolTipText = "Горизонтальная нагрузка на кронштейн, кН";
            // 
            // colMX
            // 
            this.colMX.HeaderText = "Mx, кН·м";
            this.colMX.Name = "colMX";
            this.colMX.ReadOnly = true;
            this.colMX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMX.ToolTipText = "Момент от весовой нагрузки, кН·м";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "σк, МПа";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.ToolTipText = "Напряжение в консоли кронштена, МПа";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "σп, МПа";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.ToolTipText = "Напряжение в пятке кронштейна, МПа";
            // 
            // colBracketDeflect
            // 
            this.colBracketDeflect.HeaderText = "f, см";
            this.colBracketDeflect.Name = "colBracketDeflect";
            this.colBracketDeflect.ReadOnly = true;
            this.colBracketDeflect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracketDeflect.ToolTipText = "Прогиб кронштейна от вертикальной нагрузки, см";
            // 
            // pnWeightBracketManipulation
            // 
            this.pnWeightBracketManipulation.AutoSize = true;
            this.pnWeightBracketManipulation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnWeightBracketManipulation.Controls.Add(this.btUpWeightBracket);
            this.pnWeightBracketManipulation.Controls.Add(this.btDownWeightBracket);
            this.pnWeightBracketManipulation.Controls.Add(this.btCalculateOptimal);
            this.pnWeightBracketManipulation.Controls.Add(this.btAllBest);
            this.pnWeightBracketManipulation.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnWeightBracketManipulation.Location = new System.Drawing.Point(572, 0);
            this.pnWeightBracketManipulation.Name = "pnWeightBracketManipulation";
            this.pnWeightBracketManipulation.Size = new System.Drawing.Size(35, 200);
            this.pnWeightBracketManipulation.TabIndex = 25;
            // 
            // btUpWeightBracket
            // 
            this.btUpWeightBracket.BackColor = System.Drawing.Color.Transparent;
            this.btUpWeightBracket.FlatAppearance.BorderSize = 0;
            this.btUpWeightBracket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnWeightBracketManipulation.SetFlowBreak(this.btUpWeightBracket, true);
            this.btUpWeightBracket.Image = global::MelteRio.UI.Properties.Resources.Up;
            this.btUpWeightBracket.Location = new System.Drawing.Point(0, 0);
            this.btUpWeightBracket.Margin = new System.Windows.Forms.Padding(0);
            this.btUpWeightBracket.Name = "btUpWeightBracket";
            this.btUpWeightBracket.Size = new System.Drawing.Size(35, 35);
            this.btUpWeightBracket.TabIndex = 0;
            this.ttip.SetToolTip(this.btUpWeightBracket, "Переместить кронштейн вверх");
            this.btUpWeightBracket.UseVisualStyleBackColor = false;
            this.btUpWeightBracket.Click += new System.EventHandler(this.btUpWeightBracket_Click);
            // 
            // btDownWeightBracket
            // 
            this.btDownWeightBracket.BackColor = System.Drawing.Color.Transparent;
            this.btDownWeightBracket.FlatAppearance.BorderSize = 0;
            this.btDownWeightBracket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnWeightBracketManipulation.SetFlowBreak(this.btDownWeightBracket, true);
            this.btDownWeightBracket.Image = global::MelteRio.UI.Properties.Resources.Down;
            this.btDownWeightBracket.Location = new System.Drawing.Point(0, 35);
            this.btDownWeightBracket.Margin = new System.Windows.Forms.Padding(0);
            this.btDownWeightBracket.Name = "btDownWeightBracket";
            this.btDownWeightBracket.Size = new System.Drawing.Size(35, 35);
            this.btDownWeightBracket.TabIndex = 1;
            this.ttip.SetToolTip(this.btDownWeightBracket, "Переместить кронштейн вниз");
            this.btDownWeightBracket.UseVisualStyleBackColor = false;
            this.btDownWeightBracket.Click += new System.EventHandler(this.btDownWeightBracket_Click);
            // 
            // btCalculateOptimal
            // 
            this.btCalculateOptimal.BackColor = System.Drawing.Color.Transparent;
            this.btCalculateOptimal.FlatAppearance.BorderSize = 0;
            this.btCalculateOptimal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnWeightBracketManipulation.SetFlowBreak(this.btCalculateOptimal, true);
            this.btCalculateOptimal.Image = global::MelteRio.UI.Properties.Resources.BestWhite;
            this.btCalculateOptimal.Location = new System.Drawing.Point(0, 70);
            this.btCalculateOptimal.Margin = new System.Windows.Forms.Padding(0);
            this.btCalculateOptimal.Name = "btCalculateOptimal";
            this.btCalculateOptimal.Size = new System.Drawing.Size(35, 35);
            this.btCalculateOptimal.TabIndex = 3;
            this.ttip.SetToolTip(this.btCalculateOptimal, "Найти оптимальные решения для всех позиций");
            this.btCalculateOptimal.UseVisualStyleBackColor = false;
            this.btCalculateOptimal.Visible = false;
            this.btCalculateOptimal.Click += new System.EventHandler(this.btCalculateOptimal_Click);
            // 
            // btAllBest
            // 
            this.btAllBest.BackColor = System.Drawing.Color.Transparent;
            this.btAllBest.FlatAppearance.BorderSize = 0;
            this.btAllBest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnWeightBracketManipulation.SetFlowBreak(this.btAllBest, true);
            this.btAllBest.Image = global::MelteRio.UI.Properties.Resources.best;
            this.btAllBest.Location = new System.Drawing.Point(0, 105);
            this.btAllBest.Margin = new System.Windows.Forms.Padding(0);
            this.btAllBest.Name = "btAllBest";
            this.btAllBest.Size = new System.Drawing.Size(35, 35);
            this.btAllBest.TabIndex = 2;
            this.ttip.SetToolTip(this.btAllBest, "Применить оптимальные решения для всех позиций");
            this.btAllBest.UseVisualStyleBackColor = false;
            this.btAllBest.Visible = false;
            this.btAllBest.Click += new System.EventHandler(this.btAllBest_Click);
            // 
            // dgvHProfile
            // 
            this.dgvHProfile.AllowUserToAddRows = false;
            this.dgvHProfile.AllowUserToDeleteRows = false;
            this.dgvHProfile.AllowUserToResizeColumns = false;
            this.dgvHProfile.AllowUserToResizeRows = false;
            this.dgvHProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHProfile.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHProfile.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvHProfile.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvHProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.colHProfileName,
            this.colHProfileLength,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.Column3,
            this.colRivetHProfiles,
            this.colRivetHProfilesCount,
            this.colRivetHProfilesShear,
            this.colRivetHProfilesTensile,
            this.colRivetHProfilesСrumple});
            this.pnResult.SetColumnSpan(this.dgvHProfile, 2);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHProfile.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvHProfile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHProfile.GridColor = System.Drawing.Color.Black;
            this.dgvHProfile.Location = new System.Drawing.Point(0, 166);
            this.dgvHProfile.Margin = new System.Windows.Forms.Padding(0);
            this.dgvHProfile.MultiSelect = false;
            this.dgvHProfile.Name = "dgvHProfile";
            this.dgvHProfile.RowHeadersVisible = false;
            this.dgvHProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHProfile.Size = new System.Drawing.Size(607, 100);
            this.dgvHProfile.TabIndex = 21;
            this.dgvHProfile.VirtualMode = true;
            this.dgvHProfile.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvHProfile_CellValueNeeded);
            this.dgvHProfile.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvHProfile_CellValuePushed);
            this.dgvHProfile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.HeaderText = "№";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.ToolTipText = "Позиция профиля";
            this.Column4.Width = 29;
            // 
            // colHProfileName
            // 
            this.colHProfileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHProfileName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colHProfileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHProfileName.HeaderText = "Марка";
            this.colHProfileName.Name = "colHProfileName";
            this.colHProfileName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHProfileName.ToolTipText = "Марка горизонтального профиля";
            this.colHProfileName.Width = 51;
            // 
            // colHProfileLength
            // 
            this.colHProfileLength.HeaderText = "L, м";
            this.colHProfileLength.Name = "colHProfileLength";
            this.colHProfileLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHProfileLength.ToolTipText = "Длина пролета горизонтального профиля, м";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Nz, кН";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.ToolTipText = "Вертикальная сила в пролетах, кН";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Ny, кН";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.ToolTipText = "Горизонтальная сила в пролетах, кН";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "σ, МПа";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.ToolTipText = "Напряжение в пролетах, МПа";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "fz, см";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.ToolTipText = "Вертикальный прогиб, см";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "fy, см";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.ToolTipText = "Горизонтальный прогиб, см";
            // 
            // colRivetHProfiles
            // 
            this.colRivetHProfiles.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetHProfiles.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colRivetHProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colRivetHProfiles.HeaderText = "Заклепка";
            this.colRivetHProfiles.Name = "colRivetHProfiles";
            this.colRivetHProfiles.ToolTipText = "Марка заклепки (самореза) для крепления вертикального профиля к горизонтальному";
            this.colRivetHProfiles.Width = 68;
            // 
            // colRivetHProfilesCount
            // 
            this.colRivetHProfilesCount.HeaderText = "nз";
            this.colRivetHProfilesCount.Name = "colRivetHProfilesCount";
            this.colRivetHProfilesCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetHProfilesCount.ToolTipText = "Количество заклепок (саморезов) для крепления вертикального профиля к горизонталь" +
    "ному";
            // 
            // colRivetHProfilesShear
            // 
            this.colRivetHProfilesShear.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetHProfilesShear.HeaderText = "Ns, кН";
            this.colRivetHProfilesShear.Name = "colRivetHProfilesShear";
            this.colRivetHProfilesShear.ReadOnly = true;
            this.colRivetHProfilesShear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetHProfilesShear.ToolTipText = "Усилия на срез в заклепках (саморезах) для крепления вертикального профиля к гори" +
    "зонтальному";
            this.colRivetHProfilesShear.Width = 50;
            // 
            // colRivetHProfilesTensile
            // 
            this.colRivetHProfilesTensile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetHProfilesTensile.HeaderText = "Ntr, кН";
            this.colRivetHProfilesTensile.Name = "colRivetHProfilesTensile";
            this.colRivetHProfilesTensile.ReadOnly = true;
            this.colRivetHProfilesTensile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetHProfilesTensile.ToolTipText = "Усилия на разрыв в заклепках (саморезах) для крепления вертикального профиля к го" +
    "ризонтальному";
            this.colRivetHProfilesTensile.Width = 35;
            // 
            // colRivetHProfilesСrumple
            // 
            this.colRivetHProfilesСrumple.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetHProfilesСrumple.HeaderText = "Nсм, кН";
            this.colRivetHProfilesСrumple.Name = "colRivetHProfilesСrumple";
            this.colRivetHProfilesСrumple.ReadOnly = true;
            this.colRivetHProfilesСrumple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetHProfilesСrumple.ToolTipText = "Усилия на смятие в креплении вертикального профиля к горизонтальному";
            this.colRivetHProfilesСrumple.Width = 40;
            // 
            // cbHProfile
            // 
            this.cbHProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHProfile.FormattingEnabled = true;
            this.cbHProfile.FrontColor = System.Drawing.Color.White;
            this.cbHProfile.Location = new System.Drawing.Point(300, 133);
            this.cbHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbHProfile.Name = "cbHProfile";
            this.cbHProfile.Size = new System.Drawing.Size(306, 24);
            this.cbHProfile.TabIndex = 20;
            this.cbHProfile.SelectedIndexChanged += new System.EventHandler(this.cbHProfile_SelectedIndexChanged);
            // 
            // btHProfile
            // 
            this.btHProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btHProfile.BackColor = System.Drawing.Color.Lime;
            this.btHProfile.BorderColor = System.Drawing.Color.Black;
            this.btHProfile.Checked = false;
            this.btHProfile.Image = null;
            this.btHProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btHProfile.InnerButtonVisible = false;
            this.btHProfile.IsProgressive = false;
            this.btHProfile.Location = new System.Drawing.Point(0, 133);
            this.btHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile.Name = "btHProfile";
            this.btHProfile.OpeningControls = null;
            this.btHProfile.OpenOnClick = true;
            this.btHProfile.Size = new System.Drawing.Size(299, 32);
            this.btHProfile.TabIndex = 19;
            this.btHProfile.Text = "Горизонтальный профиль";
            this.btHProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAnkers
            // 
            this.btAnkers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnkers.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btAnkers.BorderColor = System.Drawing.Color.Black;
            this.btAnkers.Checked = false;
            this.pnResult.SetColumnSpan(this.btAnkers, 2);
            this.btAnkers.Image = null;
            this.btAnkers.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAnkers.InnerButtonVisible = false;
            this.btAnkers.IsProgressive = false;
            this.btAnkers.Location = new System.Drawing.Point(0, 498);
            this.btAnkers.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnkers.Name = "btAnkers";
            this.btAnkers.OpeningControls = null;
            this.btAnkers.OpenOnClick = true;
            this.btAnkers.Size = new System.Drawing.Size(606, 32);
            this.btAnkers.TabIndex = 27;
            this.btAnkers.Text = "Элементы крепления кронштейнов";
            this.btAnkers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvVProfile
            // 
            this.dgvVProfile.AllowUserToAddRows = false;
            this.dgvVProfile.AllowUserToDeleteRows = false;
            this.dgvVProfile.AllowUserToResizeColumns = false;
            this.dgvVProfile.AllowUserToResizeRows = false;
            this.dgvVProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVProfile.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVProfile.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvVProfile.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvVProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVProfileNum,
            this.colVProfileSpan,
            this.colVProfileMark,
            this.colNzVProfile,
            this.colMomentVProfile,
            this.colStressVProfile,
            this.colDeflectVProfile});
            this.pnResult.SetColumnSpan(this.dgvVProfile, 2);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVProfile.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvVProfile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvVProfile.GridColor = System.Drawing.Color.Black;
            this.dgvVProfile.Location = new System.Drawing.Point(0, 33);
            this.dgvVProfile.Margin = new System.Windows.Forms.Padding(0);
            this.dgvVProfile.MultiSelect = false;
            this.dgvVProfile.Name = "dgvVProfile";
            this.dgvVProfile.RowHeadersVisible = false;
            this.dgvVProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvVProfile.Size = new System.Drawing.Size(607, 100);
            this.dgvVProfile.TabIndex = 18;
            this.dgvVProfile.VirtualMode = true;
            this.dgvVProfile.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvVProfile_CellValueNeeded);
            this.dgvVProfile.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvVProfile_CellValuePushed);
            this.dgvVProfile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colVProfileNum
            // 
            this.colVProfileNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileNum.HeaderText = "Пролет";
            this.colVProfileNum.Name = "colVProfileNum";
            this.colVProfileNum.ReadOnly = true;
            this.colVProfileNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileNum.ToolTipText = "Обозначение пролета или консоли";
            this.colVProfileNum.Width = 56;
            // 
            // colVProfileSpan
            // 
            this.colVProfileSpan.HeaderText = "L, м";
            this.colVProfileSpan.Name = "colVProfileSpan";
            this.colVProfileSpan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVProfileSpan.ToolTipText = "Длина пролета или консоли, м";
            // 
            // colVProfileMark
            // 
            this.colVProfileMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colVProfileMark.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colVProfileMark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colVProfileMark.HeaderText = "Марка";
            this.colVProfileMark.Name = "colVProfileMark";
            this.colVProfileMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVProfileMark.ToolTipText = "Марка вертикального профиля";
            this.colVProfileMark.Width = 51;
            // 
            // colNzVProfile
            // 
            this.colNzVProfile.HeaderText = "Nz, кН";
            this.colNzVProfile.Name = "colNzVProfile";
            this.colNzVProfile.ReadOnly = true;
            this.colNzVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNzVProfile.ToolTipText = "Вертикальная нагрузка в профиле, кН";
            // 
            // colMomentVProfile
            // 
            this.colMomentVProfile.HeaderText = "M, кН·м";
            this.colMomentVProfile.Name = "colMomentVProfile";
            this.colMomentVProfile.ReadOnly = true;
            this.colMomentVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMomentVProfile.ToolTipText = "Момент от ветровой нагрузки в профиле, кН*м";
            // 
            // colStressVProfile
            // 
            this.colStressVProfile.HeaderText = "σ, МПа";
            this.colStressVProfile.Name = "colStressVProfile";
            this.colStressVProfile.ReadOnly = true;
            this.colStressVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStressVProfile.ToolTipText = "Напряжение в профиле, МПа";
            // 
            // colDeflectVProfile
            // 
            this.colDeflectVProfile.HeaderText = "f, см";
            this.colDeflectVProfile.Name = "colDeflectVProfile";
            this.colDeflectVProfile.ReadOnly = true;
            this.colDeflectVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeflectVProfile.ToolTipText = "Прогиб в профиле, см";
            // 
            // btVProfile
            // 
            this.btVProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btVProfile.BackColor = System.Drawing.Color.Red;
            this.btVProfile.BorderColor = System.Drawing.Color.Black;
            this.btVProfile.Checked = false;
            this.btVProfile.Image = null;
            this.btVProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btVProfile.InnerButtonVisible = false;
            this.btVProfile.IsProgressive = false;
            this.btVProfile.Location = new System.Drawing.Point(0, 0);
            this.btVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btVProfile.Name = "btVProfile";
            this.btVProfile.OpeningControls = null;
            this.btVProfile.OpenOnClick = true;
            this.btVProfile.Size = new System.Drawing.Size(299, 32);
            this.btVProfile.TabIndex = 0;
            this.btVProfile.Text = "Вертикальный профиль";
            this.btVProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbVProfile
            // 
            this.cbVProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVProfile.FormattingEnabled = true;
            this.cbVProfile.FrontColor = System.Drawing.Color.White;
            this.cbVProfile.Location = new System.Drawing.Point(300, 0);
            this.cbVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbVProfile.Name = "cbVProfile";
            this.cbVProfile.Size = new System.Drawing.Size(306, 24);
            this.cbVProfile.TabIndex = 1;
            this.cbVProfile.SelectedIndexChanged += new System.EventHandler(this.cbVProfile_SelectedIndexChanged);
            // 
            // pnBrackets
            // 
            this.pnBrackets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.pnResult.SetColumnSpan(this.pnBrackets, 2);
            this.pnBrackets.Controls.Add(this.btBrackets);
            this.pnBrackets.Controls.Add(this.btIsAutoOptimize);
            this.pnBrackets.Location = new System.Drawing.Point(0, 266);
            this.pnBrackets.Margin = new System.Windows.Forms.Padding(0);
            this.pnBrackets.Name = "pnBrackets";
            this.pnBrackets.Size = new System.Drawing.Size(607, 32);
            this.pnBrackets.TabIndex = 25;
            // 
            // btBrackets
            // 
            this.btBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btBrackets.BorderColor = System.Drawing.Color.Black;
            this.btBrackets.Checked = false;
            this.btBrackets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btBrackets.Image = null;
            this.btBrackets.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btBrackets.InnerButtonVisible = false;
            this.btBrackets.IsProgressive = false;
            this.btBrackets.Location = new System.Drawing.Point(0, 0);
            this.btBrackets.Margin = new System.Windows.Forms.Padding(0);
            this.btBrackets.Name = "btBrackets";
            this.btBrackets.OpeningControls = null;
            this.btBrackets.OpenOnClick = true;
            this.btBrackets.Size = new System.Drawing.Size(580, 32);
            this.btBrackets.TabIndex = 22;
            this.btBrackets.Text = "Кронштейны";
            this.btBrackets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btIsAutoOptimize
            // 
            this.btIsAutoOptimize.BackColor = System.Drawing.Color.Gray;
            this.btIsAutoOptimize.BorderColor = System.Drawing.Color.Black;
            this.btIsAutoOptimize.Checked = false;
            this.btIsAutoOptimize.Dock = System.Windows.Forms.DockStyle.Right;
            this.btIsAutoOptimize.Image = global::MelteRio.UI.Properties.Resources.AutoOptimize;
            this.btIsAutoOptimize.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btIsAutoOptimize.InnerButtonVisible = false;
            this.btIsAutoOptimize.IsProgressive = false;
            this.btIsAutoOptimize.Location = new System.Drawing.Point(580, 0);
            this.btIsAutoOptimize.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btIsAutoOptimize.Name = "btIsAutoOptimize";
            this.btIsAutoOptimize.OpeningControls = null;
            this.btIsAutoOptimize.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btIsAutoOptimize.Size = new System.Drawing.Size(27, 32);
            this.btIsAutoOptimize.TabIndex = 23;
            this.btIsAutoOptimize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btIsAutoOptimize.Click += new System.EventHandler(this.btIsAutoOptimize_Click);
            // 
            // lbOptimizeCount
            // 
            this.lbOptimizeCount.AutoSize = true;
            this.pnResult.SetColumnSpan(this.lbOptimizeCount, 2);
            this.lbOptimizeCount.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbOptimizeCount.Location = new System.Drawing.Point(3, 731);
            this.lbOptimizeCount.Name = "lbOptimizeCount";
            this.lbOptimizeCount.Size = new System.Drawing.Size(0, 16);
            this.lbOptimizeCount.TabIndex = 26;
            this.lbOptimizeCount.Visible = false;
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnOkCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btOk);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 522);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Size = new System.Drawing.Size(978, 40);
            this.pnOkCancel.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.ForeColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Location = new System.Drawing.Point(908, 5);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(64, 28);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.ForeColor = System.Drawing.Color.Gainsboro;
            this.btOk.Location = new System.Drawing.Point(738, 5);
            this.btOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(162, 28);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "Добавить схему в отчет";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // pnValues
            // 
            this.pnValues.AutoScroll = true;
            this.pnValues.AutoSize = true;
            this.pnValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnValues.Controls.Add(this.pnResult);
            this.pnValues.Controls.Add(this.progressBar);
            this.pnValues.Controls.Add(this.pbMain);
            this.pnValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnValues.Location = new System.Drawing.Point(354, 25);
            this.pnValues.Name = "pnValues";
            this.pnValues.Size = new System.Drawing.Size(624, 497);
            this.pnValues.TabIndex = 1;
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 1101);
            this.progressBar.MaximumSize = new System.Drawing.Size(100, 2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 2);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // pbMain
            // 
            this.pbMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.pbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbMain.Location = new System.Drawing.Point(0, 0);
            this.pbMain.Margin = new System.Windows.Forms.Padding(0);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(607, 350);
            this.pbMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMain.TabIndex = 0;
            this.pbMain.TabStop = false;
            // 
            // btSummerWinter
            // 
            this.btSummerWinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btSummerWinter.BorderColor = System.Drawing.Color.White;
            this.btSummerWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btSummerWinter.Checked = false;
            this.btSummerWinter.Image = global::MelteRio.UI.Properties.Resources.SummerWinterWhite;
            this.btSummerWinter.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSummerWinter.InnerButtonVisible = false;
            this.btSummerWinter.IsProgressive = false;
            this.btSummerWinter.Location = new System.Drawing.Point(2, 0);
            this.btSummerWinter.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btSummerWinter.MaximumSize = new System.Drawing.Size(50, 50);
            this.btSummerWinter.Name = "btSummerWinter";
            this.btSummerWinter.OpeningControls = null;
            this.btSummerWinter.Size = new System.Drawing.Size(50, 50);
            this.btSummerWinter.TabIndex = 4;
            this.btSummerWinter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btSummerWinter, "Показывать нагрузку в летний период (без учета гололедной нагрузки)");
            this.btSummerWinter.Click += new System.EventHandler(this.btSummerWinter_Click);
            // 
            // btSummer
            // 
            this.btSummer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btSummer.BorderColor = System.Drawing.Color.White;
            this.btSummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btSummer.Checked = false;
            this.btSummer.Image = global::MelteRio.UI.Properties.Resources.Summer;
            this.btSummer.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSummer.InnerButtonVisible = false;
            this.btSummer.IsProgressive = false;
            this.btSummer.Location = new System.Drawing.Point(53, 0);
            this.btSummer.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btSummer.MaximumSize = new System.Drawing.Size(50, 50);
            this.btSummer.Name = "btSummer";
            this.btSummer.OpeningControls = null;
            this.btSummer.Size = new System.Drawing.Size(50, 50);
            this.btSummer.TabIndex = 3;
            this.btSummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btSummer, "Показывать нагрузку в летний период (без учета гололедной нагрузки)");
            this.btSummer.Click += new System.EventHandler(this.btSummer_Click);
            // 
            // btWinter
            // 
            this.btWinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btWinter.BorderColor = System.Drawing.Color.White;
            this.btWinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWinter.Checked = false;
            this.btWinter.Image = global::MelteRio.UI.Properties.Resources.WinterWhite;
            this.btWinter.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btWinter.InnerButtonVisible = false;
            this.btWinter.IsProgressive = false;
            this.btWinter.Location = new System.Drawing.Point(104, 0);
            this.btWinter.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWinter.MaximumSize = new System.Drawing.Size(50, 50);
            this.btWinter.Name = "btWinter";
            this.btWinter.OpeningControls = null;
            this.btWinter.Size = new System.Drawing.Size(50, 50);
            this.btWinter.TabIndex = 1;
            this.btWinter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btWinter, "Показывать нагрузку в зимний период (с учетом гололедной нагрузки)");
            this.btWinter.Click += new System.EventHandler(this.btWinter_Click);
            // 
            // btShort
            // 
            this.btShort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btShort.BorderColor = System.Drawing.Color.White;
            this.btShort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btShort.Checked = false;
            this.btShort.Image = global::MelteRio.UI.Properties.Resources.EditorShort;
            this.btShort.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btShort.InnerButtonVisible = false;
            this.btShort.IsProgressive = false;
            this.btShort.Location = new System.Drawing.Point(3, 0);
            this.btShort.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btShort.MaximumSize = new System.Drawing.Size(50, 50);
            this.btShort.Name = "btShort";
            this.btShort.OpeningControls = null;
            this.btShort.Size = new System.Drawing.Size(50, 50);
            this.btShort.TabIndex = 5;
            this.btShort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btShort, "Краткое отображение схемы");
            this.btShort.Click += new System.EventHandler(this.btShort_Click);
            // 
            // btDetailed
            // 
            this.btDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.btDetailed.BorderColor = System.Drawing.Color.White;
            this.btDetailed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btDetailed.Checked = false;
            this.btDetailed.Image = global::MelteRio.UI.Properties.Resources.EditorDetailed;
            this.btDetailed.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btDetailed.InnerButtonVisible = false;
            this.btDetailed.IsProgressive = false;
            this.btDetailed.Location = new System.Drawing.Point(54, 0);
            this.btDetailed.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btDetailed.MaximumSize = new System.Drawing.Size(50, 50);
            this.btDetailed.Name = "btDetailed";
            this.btDetailed.OpeningControls = null;
            this.btDetailed.Size = new System.Drawing.Size(50, 50);
            this.btDetailed.TabIndex = 6;
            this.btDetailed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btDetailed, "Подробное отображение схемы");
            this.btDetailed.Click += new System.EventHandler(this.btDetailed_Click);
            // 
            // lbNotation
            // 
            this.lbNotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbNotation.BorderColor = System.Drawing.Color.Black;
            this.lbNotation.Checked = false;
            this.lbNotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNotation.Image = null;
            this.lbNotation.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNotation.InnerButtonVisible = false;
            this.lbNotation.IsButton = false;
            this.lbNotation.IsProgressive = false;
            this.lbNotation.Location = new System.Drawing.Point(354, 0);
            this.lbNotation.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbNotation.Name = "lbNotation";
            this.lbNotation.OpeningControls = null;
            this.lbNotation.Size = new System.Drawing.Size(624, 25);
            this.lbNotation.TabIndex = 1;
            this.lbNotation.Text = "Схема";
            this.lbNotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnLeft
            // 
            this.pnLeft.AutoScroll = true;
            this.pnLeft.AutoSize = true;
            this.pnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnLeft.BackColor = System.Drawing.SystemColors.Control;
            this.pnLeft.Controls.Add(this.lvInput);
            this.pnLeft.Controls.Add(this.pnDensityTitle);
            this.pnLeft.Controls.Add(this.dgvDensity);
            this.pnLeft.Controls.Add(this.MenuMain);
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLeft.Location = new System.Drawing.Point(0, 0);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Padding = new System.Windows.Forms.Padding(2);
            this.pnLeft.Size = new System.Drawing.Size(354, 522);
            this.pnLeft.TabIndex = 2;
            // 
            // pnDensityTitle
            // 
            this.pnDensityTitle.AutoSize = true;
            this.pnDensityTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnDensityTitle.Controls.Add(this.btDensityCopy);
            this.pnDensityTitle.Controls.Add(this.lbDensity);
            this.pnDensityTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDensityTitle.Location = new System.Drawing.Point(2, 394);
            this.pnDensityTitle.Name = "pnDensityTitle";
            this.pnDensityTitle.Size = new System.Drawing.Size(350, 26);
            this.pnDensityTitle.TabIndex = 21;
            // 
            // btDensityCopy
            // 
            this.btDensityCopy.AutoSize = true;
            this.btDensityCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDensityCopy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btDensityCopy.Image = global::MelteRio.UI.Properties.Resources.CloneFile;
            this.btDensityCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDensityCopy.Location = new System.Drawing.Point(54, 0);
            this.btDensityCopy.Name = "btDensityCopy";
            this.btDensityCopy.Size = new System.Drawing.Size(296, 26);
            this.btDensityCopy.TabIndex = 20;
            this.btDensityCopy.Text = "Копировать расход в буфер";
            this.btDensityCopy.UseVisualStyleBackColor = true;
            this.btDensityCopy.Click += new System.EventHandler(this.btDensityCopy_Click);
            // 
            // lbDensity
            // 
            this.lbDensity.BackColor = System.Drawing.SystemColors.Control;
            this.lbDensity.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbDensity.Location = new System.Drawing.Point(0, 0);
            this.lbDensity.Name = "lbDensity";
            this.lbDensity.Padding = new System.Windows.Forms.Padding(3);
            this.lbDensity.Size = new System.Drawing.Size(54, 26);
            this.lbDensity.TabIndex = 2;
            this.lbDensity.Text = "Расход";
            // 
            // dgvDensity
            // 
            this.dgvDensity.AllowUserToAddRows = false;
            this.dgvDensity.AllowUserToDeleteRows = false;
            this.dgvDensity.AllowUserToResizeColumns = false;
            this.dgvDensity.AllowUserToResizeRows = false;
            this.dgvDensity.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDensity.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDensity.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDensity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDensity.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDensity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDensity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDensity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDensity.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvDensity.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvDensity.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDensity.GridColor = System.Drawing.Color.Black;
            this.dgvDensity.Location = new System.Drawing.Point(2, 420);
            this.dgvDensity.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDensity.Name = "dgvDensity";
            this.dgvDensity.ReadOnly = true;
            this.dgvDensity.RowHeadersVisible = false;
            this.dgvDensity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDensity.Size = new System.Drawing.Size(350, 100);
            this.dgvDensity.TabIndex = 19;
            this.dgvDensity.VirtualMode = true;
            this.dgvDensity.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvDensity_CellValueNeeded);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.HeaderText = "Наименование";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Количество";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MenuMain
            // 
            this.MenuMain.BackColor = System.Drawing.SystemColors.Control;
            this.MenuMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MenuMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MenuMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.MenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btUndo,
            this.btRedo});
            this.MenuMain.Location = new System.Drawing.Point(2, 2);
            this.MenuMain.Name = "MenuMain";
            this.MenuMain.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MenuMain.ShowItemToolTips = true;
            this.MenuMain.Size = new System.Drawing.Size(350, 26);
            this.MenuMain.TabIndex = 1;
            this.MenuMain.Text = "MenuStrip";
            // 
            // btUndo
            // 
            this.btUndo.AutoToolTip = true;
            this.btUndo.DefaultForeColore = System.Drawing.Color.Empty;
            this.btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUndo.Enabled = false;
            this.btUndo.Image = global::MelteRio.UI.Properties.Resources.Undo;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.Name = "btUndo";
            this.btUndo.Padding = new System.Windows.Forms.Padding(1);
            this.btUndo.Size = new System.Drawing.Size(22, 22);
            this.btUndo.Text = "Отменить действие";
            this.btUndo.ToolTipText = "Отменить действие";
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            // 
            // btRedo
            // 
            this.btRedo.AutoToolTip = true;
            this.btRedo.DefaultForeColore = System.Drawing.Color.Empty;
            this.btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRedo.Enabled = false;
            this.btRedo.Image = global::MelteRio.UI.Properties.Resources.Redo;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.Name = "btRedo";
            this.btRedo.Padding = new System.Windows.Forms.Padding(1);
            this.btRedo.Size = new System.Drawing.Size(22, 22);
            this.btRedo.Text = "Повторить действие";
            this.btRedo.ToolTipText = "Повторить действие";
            this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
            // 
            // pnSummerOrWind
            // 
            this.pnSummerOrWind.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnSummerOrWind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.pnSummerOrWind.Controls.Add(this.btWinter);
            this.pnSummerOrWind.Controls.Add(this.btSummer);
            this.pnSummerOrWind.Controls.Add(this.btSummerWinter);
            this.pnSummerOrWind.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnSummerOrWind.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnSummerOrWind.Location = new System.Drawing.Point(823, 25);
            this.pnSummerOrWind.MaximumSize = new System.Drawing.Size(155, 50);
            this.pnSummerOrWind.MinimumSize = new System.Drawing.Size(155, 50);
            this.pnSummerOrWind.Name = "pnSummerOrWind";
            this.pnSummerOrWind.Size = new System.Drawing.Size(155, 50);
            this.pnSummerOrWind.TabIndex = 2;
            // 
            // pnShortOrDetailed
            // 
            this.pnShortOrDetailed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnShortOrDetailed.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnShortOrDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.pnShortOrDetailed.Controls.Add(this.btDetailed);
            this.pnShortOrDetailed.Controls.Add(this.btShort);
            this.pnShortOrDetailed.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnShortOrDetailed.Location = new System.Drawing.Point(873, 76);
            this.pnShortOrDetailed.MaximumSize = new System.Drawing.Size(102, 50);
            this.pnShortOrDetailed.MinimumSize = new System.Drawing.Size(105, 50);
            this.pnShortOrDetailed.Name = "pnShortOrDetailed";
            this.pnShortOrDetailed.Size = new System.Drawing.Size(105, 50);
            this.pnShortOrDetailed.TabIndex = 7;
            // 
            // SchemaEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(978, 562);
            this.Controls.Add(this.pnShortOrDetailed);
            this.Controls.Add(this.pnSummerOrWind);
            this.Controls.Add(this.pnValues);
            this.Controls.Add(this.lbNotation);
            this.Controls.Add(this.pnLeft);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "SchemaEditorForm";
            this.Text = "Редактировать схему";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.schemaEditorForm_KeyDown);
            this.pnResult.ResumeLayout(false);
            this.pnResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnkers)).EndInit();
            this.pnBrakets.ResumeLayout(false);
            this.pnBrakets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrackets)).EndInit();
            this.pnWeightBracketManipulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVProfile)).EndInit();
            this.pnBrackets.ResumeLayout(false);
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            this.pnValues.ResumeLayout(false);
            this.pnValues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).EndInit();
            this.pnLeft.ResumeLayout(false);
            this.pnLeft.PerformLayout();
            this.pnDensityTitle.ResumeLayout(false);
            this.pnDensityTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDensity)).EndInit();
            this.MenuMain.ResumeLayout(false);
            this.MenuMain.PerformLayout();
            this.pnSummerOrWind.ResumeLayout(false);
            this.pnShortOrDetailed.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
