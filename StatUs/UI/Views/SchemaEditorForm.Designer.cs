using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MelteRio.Controls;
using StatUs.Data;
using StatUs.UI.Controls;
using StatUs.UI.Controls.SchemaEditor;
using StatUs.UI.Properties;
using MelteRio.Properties;

namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor,IResultUsing
    {
        /// <summary>
        /// The grids are virtual, so cell values come only through the
        /// CellValueNeeded/CellValuePushed handlers. pnValues is added first so its Fill dock gets
        /// the leftover space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("ОБЩИЕ ДАННЫЕ");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "   Ветровой район",
            "I"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchemaEditorForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lvInput = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.pnResult = new System.Windows.Forms.TableLayoutPanel();
            this.pnVProfile = new System.Windows.Forms.Panel();
            this.btInsets = new MelteRio.Controls.FButton.FButton();
            this.btVProfile = new MelteRio.Controls.FButton.FButton();
            this.pnBrakets = new System.Windows.Forms.Panel();
            this.dgvBrackets = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrackets = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colIsWeightBracket = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOptimalBracket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketNy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMxNy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketStressConsole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketStressHeel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketDeflect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnWeightBracketManipulation = new System.Windows.Forms.FlowLayoutPanel();
            this.btUpWeightBracket = new System.Windows.Forms.Button();
            this.btDownWeightBracket = new System.Windows.Forms.Button();
            this.btCalculateOptimal = new System.Windows.Forms.Button();
            this.btAllBest = new System.Windows.Forms.Button();
            this.dgvHProfile = new System.Windows.Forms.DataGridView();
            this.colHpNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colHpLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpNy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpStress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpDeflectWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpDeflectWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpRivet = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colHpRivetCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpRivetShear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpRivetCrumple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpRivetTensile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHpRivetPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbHProfile = new MelteRio.Controls.ComboBoxTextAlign();
            this.btHProfile = new MelteRio.Controls.FButton.FButton();
            this.btAnkers = new MelteRio.Controls.FButton.FButton();
            this.dgvVProfile = new System.Windows.Forms.DataGridView();
            this.colVpNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVpSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVpMark = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colVpNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVpMoment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVpStress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVpDeflect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbVProfile = new MelteRio.Controls.ComboBoxTextAlign();
            this.btBrackets = new MelteRio.Controls.FButton.FButton();
            this.dgvAnkers = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracketsInDgvAnker = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnkerWall = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnkerText = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnkerNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnkerNy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnkerNa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnkerWindText = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAnkerWindValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBrackets = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRivetBracketsCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBracketsShear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBracketsCrumple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBracketsTensile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRivetBracketsPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbOptimizeCount = new System.Windows.Forms.Label();
            this.cbBrackets = new MelteRio.Controls.ComboBoxTextAlign();
            this.pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancel = new MelteRio.Controls.FButton.FButton();
            this.btSaveInExist = new MelteRio.Controls.FButton.FButton();
            this.btSaveAs = new MelteRio.Controls.FButton.FButton();
            this.btAddToReport = new MelteRio.Controls.FButton.FButton();
            this.pnValues = new System.Windows.Forms.Panel();
            this.editorControl = new StatUs.UI.Controls.SchemaEditor.SchemaEditorControl();
            this.progressBar = new System.Windows.Forms.Label();
            this.menu = new System.Windows.Forms.ToolStrip();
            this.btCalcType = new MelteRio.Controls.FToolStripSplitButton();
            this.btFemFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFem = new MelteRio.Controls.FToolStripMenuItem();
            this.btZone = new MelteRio.Controls.FToolStripSplitButton();
            this.btNormZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btAngleZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btUndo = new System.Windows.Forms.ToolStripButton();
            this.btRedo = new System.Windows.Forms.ToolStripButton();
            this.btMaximize = new System.Windows.Forms.ToolStripButton();
            this.btCenter = new System.Windows.Forms.ToolStripButton();
            this.btMZeroShow = new System.Windows.Forms.ToolStripButton();
            this.btIsShowBad = new System.Windows.Forms.ToolStripButton();
            this.btIsShowValues = new System.Windows.Forms.ToolStripButton();
            this.btShortDetailed = new MelteRio.Controls.FToolStripSplitButton();
            this.btShort = new MelteRio.Controls.FToolStripMenuItem();
            this.btDetailed = new MelteRio.Controls.FToolStripMenuItem();
            this.btPeriod = new MelteRio.Controls.FToolStripSplitButton();
            this.btSummerWinter = new MelteRio.Controls.FToolStripMenuItem();
            this.btSummer = new MelteRio.Controls.FToolStripMenuItem();
            this.btWinter = new MelteRio.Controls.FToolStripMenuItem();
            this.btSeismic = new MelteRio.Controls.FToolStripSplitButton();
            this.btAllSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.btHorSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.btVertSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.btNoSeismic = new MelteRio.Controls.FToolStripMenuItem();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.lbNotation = new MelteRio.Controls.FButton.FButton();
            this.pnLeft = new System.Windows.Forms.Panel();
            this.commonDataPanel = new StatUs.UI.Controls.CommonDataPanel();
            this.pnDensityTitle = new System.Windows.Forms.Panel();
            this.btDensityCopy = new System.Windows.Forms.Button();
            this.lbDensity = new System.Windows.Forms.Label();
            this.dgvDensity = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btInputDataCollapse = new MelteRio.Controls.FButton.FButton();
            this.pnResult.SuspendLayout();
            this.pnVProfile.SuspendLayout();
            this.pnBrakets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrackets)).BeginInit();
            this.pnWeightBracketManipulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnkers)).BeginInit();
            this.pnOkCancel.SuspendLayout();
            this.pnValues.SuspendLayout();
            this.menu.SuspendLayout();
            this.pnLeft.SuspendLayout();
            this.pnDensityTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDensity)).BeginInit();
            this.SuspendLayout();
            // 
            // lvInput
            // 
            this.lvInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lvInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInput.ForeColor = System.Drawing.Color.White;
            this.lvInput.FullRowSelect = true;
            this.lvInput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvInput.HideSelection = false;
            this.lvInput.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6});
            this.lvInput.LabelWrap = false;
            this.lvInput.Location = new System.Drawing.Point(2, 1446);
            this.lvInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvInput.MultiSelect = false;
            this.lvInput.Name = "lvInput";
            this.lvInput.ShowItemToolTips = true;
            this.lvInput.Size = new System.Drawing.Size(333, 0);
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
            this.pnResult.Controls.Add(this.pnVProfile, 0, 0);
            this.pnResult.Controls.Add(this.pnBrakets, 0, 5);
            this.pnResult.Controls.Add(this.dgvHProfile, 0, 3);
            this.pnResult.Controls.Add(this.cbHProfile, 1, 2);
            this.pnResult.Controls.Add(this.btHProfile, 0, 2);
            this.pnResult.Controls.Add(this.btAnkers, 0, 6);
            this.pnResult.Controls.Add(this.dgvVProfile, 0, 1);
            this.pnResult.Controls.Add(this.cbVProfile, 1, 0);
            this.pnResult.Controls.Add(this.btBrackets, 0, 4);
            this.pnResult.Controls.Add(this.dgvAnkers, 0, 7);
            this.pnResult.Controls.Add(this.lbOptimizeCount, 0, 8);
            this.pnResult.Controls.Add(this.cbBrackets, 1, 4);
            this.pnResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnResult.Location = new System.Drawing.Point(0, 86);
            this.pnResult.Margin = new System.Windows.Forms.Padding(0);
            this.pnResult.Name = "pnResult";
            this.pnResult.RowCount = 10;
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResult.Size = new System.Drawing.Size(815, 362);
            this.pnResult.TabIndex = 0;
            // 
            // pnVProfile
            // 
            this.pnVProfile.Controls.Add(this.btInsets);
            this.pnVProfile.Controls.Add(this.btVProfile);
            this.pnVProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnVProfile.Location = new System.Drawing.Point(0, 0);
            this.pnVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.pnVProfile.Name = "pnVProfile";
            this.pnVProfile.Size = new System.Drawing.Size(299, 24);
            this.pnVProfile.TabIndex = 25;
            // 
            // btInsets
            // 
            this.btInsets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btInsets.BackColor = System.Drawing.Color.Red;
            this.btInsets.BorderColor = System.Drawing.Color.Black;
            this.btInsets.Checked = false;
            this.btInsets.EditButtonVisible = false;
            this.btInsets.Image = null;
            this.btInsets.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btInsets.IsProgressive = false;
            this.btInsets.Location = new System.Drawing.Point(230, 3);
            this.btInsets.Name = "btInsets";
            this.btInsets.OpeningControls = null;
            this.btInsets.Size = new System.Drawing.Size(66, 18);
            this.btInsets.TabIndex = 1;
            this.btInsets.Text = "Вставки";
            this.btInsets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btInsets.Click += new System.EventHandler(this.btInsets_Click);
            // 
            // btVProfile
            // 
            this.btVProfile.BackColor = System.Drawing.Color.Red;
            this.btVProfile.BorderColor = System.Drawing.Color.Black;
            this.btVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btVProfile.Checked = false;
            this.btVProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btVProfile.EditButtonVisible = false;
            this.btVProfile.Image = null;
            this.btVProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btVProfile.IsProgressive = false;
            this.btVProfile.Location = new System.Drawing.Point(0, 0);
            this.btVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btVProfile.Name = "btVProfile";
            this.btVProfile.OpeningControls = null;
            this.btVProfile.OpenOnClick = true;
            this.btVProfile.Size = new System.Drawing.Size(299, 24);
            this.btVProfile.TabIndex = 0;
            this.btVProfile.Text = "Вертикальный профиль";
            this.btVProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pnBrakets.Location = new System.Drawing.Point(0, 201);
            this.pnBrakets.Margin = new System.Windows.Forms.Padding(0);
            this.pnBrakets.Name = "pnBrakets";
            this.pnBrakets.Size = new System.Drawing.Size(815, 60);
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBrackets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvBrackets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrackets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.colBrackets,
            this.colIsWeightBracket,
            this.colOptimalBracket,
            this.colBracketNz,
            this.colBracketNy,
            this.colMX,
            this.colMxNy,
            this.colBracketStressConsole,
            this.colBracketStressHeel,
            this.colBracketDeflect});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBrackets.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvBrackets.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBrackets.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBrackets.GridColor = System.Drawing.Color.Black;
            this.dgvBrackets.Location = new System.Drawing.Point(0, 0);
            this.dgvBrackets.Margin = new System.Windows.Forms.Padding(0);
            this.dgvBrackets.MultiSelect = false;
            this.dgvBrackets.Name = "dgvBrackets";
            this.dgvBrackets.RowHeadersVisible = false;
            this.dgvBrackets.RowHeadersWidth = 51;
            this.dgvBrackets.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvBrackets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBrackets.Size = new System.Drawing.Size(780, 60);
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
            this.Column2.MinimumWidth = 6;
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
            this.colBrackets.MinimumWidth = 6;
            this.colBrackets.Name = "colBrackets";
            this.colBrackets.ToolTipText = "Марка кронштейна";
            // 
            // colIsWeightBracket
            // 
            this.colIsWeightBracket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colIsWeightBracket.HeaderText = "Несущий";
            this.colIsWeightBracket.MinimumWidth = 6;
            this.colIsWeightBracket.Name = "colIsWeightBracket";
            this.colIsWeightBracket.ReadOnly = true;
            this.colIsWeightBracket.ToolTipText = "Указывает воспринимает ли кронштейн весовую нагрузку";
            this.colIsWeightBracket.Width = 66;
            // 
            // colOptimalBracket
            // 
            this.colOptimalBracket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colOptimalBracket.HeaderText = "Оптимально";
            this.colOptimalBracket.MinimumWidth = 6;
            this.colOptimalBracket.Name = "colOptimalBracket";
            this.colOptimalBracket.ReadOnly = true;
            this.colOptimalBracket.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOptimalBracket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOptimalBracket.ToolTipText = "Нажмите на ячейку чтобы принять предлагаемое действие";
            this.colOptimalBracket.Visible = false;
            // 
            // colBracketNz
            // 
            this.colBracketNz.HeaderText = "Nz, кН";
            this.colBracketNz.MinimumWidth = 6;
            this.colBracketNz.Name = "colBracketNz";
            this.colBracketNz.ReadOnly = true;
            this.colBracketNz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracketNz.ToolTipText = "Вертикальная нагрузка на кронштейн, кН";
            // 
            // colBracketNy
            // 
            this.colBracketNy.HeaderText = "Ny, кН";
            this.colBracketNy.MinimumWidth = 6;
            this.colBracketNy.Name = "colBracketNy";
            this.colBracketNy.ReadOnly = true;
            this.colBracketNy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracketNy.ToolTipText = "Горизонтальная нагрузка на кронштейн, кН";
            // 
            // colMX
            // 
            this.colMX.HeaderText = "Mx, Н·м";
            this.colMX.MinimumWidth = 6;
            this.colMX.Name = "colMX";
            this.colMX.ReadOnly = true;
            this.colMX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMX.ToolTipText = "Момент от весовой нагрузки, Н·м";
            // 
            // colMxNy
            // 
            this.colMxNy.HeaderText = "По испытаниям";
            this.colMxNy.MinimumWidth = 6;
            this.colMxNy.Name = "colMxNy";
            this.colMxNy.ReadOnly = true;
            this.colMxNy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMxNy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMxNy.ToolTipText = "Нагрузка по сравнению с результатами дополнительных испытаний производителя";
            // 
            // colBracketStressConsole
            // 
            this.colBracketStressConsole.HeaderText = "σк, МПа";
            this.colBracketStressConsole.MinimumWidth = 6;
            this.colBracketStressConsole.Name = "colBracketStressConsole";
            this.colBracketStressConsole.ReadOnly = true;
            this.colBracketStressConsole.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracketStressConsole.ToolTipText = "Напряжение в консоли кронштена, МПа";
            // 
            // colBracketStressHeel
            // 
            this.colBracketStressHeel.HeaderText = "σп, МПа";
            this.colBracketStressHeel.MinimumWidth = 6;
            this.colBracketStressHeel.Name = "colBracketStressHeel";
            this.colBracketStressHeel.ReadOnly = true;
            this.colBracketStressHeel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracketStressHeel.ToolTipText = "Напряжение в пятке кронштейна, МПа";
            // 
            // colBracketDeflect
            // 
            this.colBracketDeflect.HeaderText = "f, см";
            this.colBracketDeflect.MinimumWidth = 6;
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
            this.pnWeightBracketManipulation.Location = new System.Drawing.Point(780, 0);
            this.pnWeightBracketManipulation.Name = "pnWeightBracketManipulation";
            this.pnWeightBracketManipulation.Size = new System.Drawing.Size(35, 60);
            this.pnWeightBracketManipulation.TabIndex = 25;
            // 
            // btUpWeightBracket
            // 
            this.btUpWeightBracket.BackColor = System.Drawing.Color.Transparent;
            this.btUpWeightBracket.FlatAppearance.BorderSize = 0;
            this.btUpWeightBracket.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnWeightBracketManipulation.SetFlowBreak(this.btUpWeightBracket, true);
            this.btUpWeightBracket.Image = global::StatUs.UI.Properties.Resources.UpIcon;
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
            this.btDownWeightBracket.Image = global::StatUs.UI.Properties.Resources.DownIcon;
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
            this.btCalculateOptimal.Image = global::StatUs.UI.Properties.Resources.BestWhite;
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
            this.btAllBest.Image = global::StatUs.UI.Properties.Resources.best;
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
            this.dgvHProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvHProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colHpNum,
            this.colHpName,
            this.colHpLength,
            this.colHpNz,
            this.colHpNy,
            this.colHpStress,
            this.colHpDeflectWeight,
            this.colHpDeflectWind,
            this.colHpRivet,
            this.colHpRivetCount,
            this.colHpRivetShear,
            this.colHpRivetCrumple,
            this.colHpRivetTensile,
            this.colHpRivetPercent});
            this.pnResult.SetColumnSpan(this.dgvHProfile, 2);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHProfile.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvHProfile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHProfile.GridColor = System.Drawing.Color.Black;
            this.dgvHProfile.Location = new System.Drawing.Point(0, 113);
            this.dgvHProfile.Margin = new System.Windows.Forms.Padding(0);
            this.dgvHProfile.MultiSelect = false;
            this.dgvHProfile.Name = "dgvHProfile";
            this.dgvHProfile.RowHeadersVisible = false;
            this.dgvHProfile.RowHeadersWidth = 51;
            this.dgvHProfile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvHProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHProfile.Size = new System.Drawing.Size(815, 60);
            this.dgvHProfile.TabIndex = 21;
            this.dgvHProfile.VirtualMode = true;
            this.dgvHProfile.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvHProfile_CellFormatting);
            this.dgvHProfile.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvHProfile_CellValueNeeded);
            this.dgvHProfile.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvHProfile_CellValuePushed);
            this.dgvHProfile.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvHProfile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colHpNum
            // 
            this.colHpNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHpNum.HeaderText = "№";
            this.colHpNum.MinimumWidth = 6;
            this.colHpNum.Name = "colHpNum";
            this.colHpNum.ReadOnly = true;
            this.colHpNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHpNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpNum.ToolTipText = "Позиция профиля";
            this.colHpNum.Width = 29;
            // 
            // colHpName
            // 
            this.colHpName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHpName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colHpName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHpName.HeaderText = "Марка";
            this.colHpName.MinimumWidth = 6;
            this.colHpName.Name = "colHpName";
            this.colHpName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHpName.ToolTipText = "Марка горизонтального профиля";
            this.colHpName.Width = 51;
            // 
            // colHpLength
            // 
            this.colHpLength.HeaderText = "n x L, м";
            this.colHpLength.MinimumWidth = 6;
            this.colHpLength.Name = "colHpLength";
            this.colHpLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpLength.ToolTipText = "Количество пролётов, длина пролета горизонтального профиля, м";
            // 
            // colHpNz
            // 
            this.colHpNz.HeaderText = "Nz, кН";
            this.colHpNz.MinimumWidth = 6;
            this.colHpNz.Name = "colHpNz";
            this.colHpNz.ReadOnly = true;
            this.colHpNz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpNz.ToolTipText = "Вертикальная сила в пролетах, кН";
            // 
            // colHpNy
            // 
            this.colHpNy.HeaderText = "Ny, кН";
            this.colHpNy.MinimumWidth = 6;
            this.colHpNy.Name = "colHpNy";
            this.colHpNy.ReadOnly = true;
            this.colHpNy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpNy.ToolTipText = "Горизонтальная сила в пролетах, кН";
            // 
            // colHpStress
            // 
            this.colHpStress.HeaderText = "σ, МПа";
            this.colHpStress.MinimumWidth = 6;
            this.colHpStress.Name = "colHpStress";
            this.colHpStress.ReadOnly = true;
            this.colHpStress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpStress.ToolTipText = "Напряжение в пролетах, МПа";
            // 
            // colHpDeflectWeight
            // 
            this.colHpDeflectWeight.HeaderText = "fz, см";
            this.colHpDeflectWeight.MinimumWidth = 6;
            this.colHpDeflectWeight.Name = "colHpDeflectWeight";
            this.colHpDeflectWeight.ReadOnly = true;
            this.colHpDeflectWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpDeflectWeight.ToolTipText = "Вертикальный прогиб, см";
            // 
            // colHpDeflectWind
            // 
            this.colHpDeflectWind.HeaderText = "fy, см";
            this.colHpDeflectWind.MinimumWidth = 6;
            this.colHpDeflectWind.Name = "colHpDeflectWind";
            this.colHpDeflectWind.ReadOnly = true;
            this.colHpDeflectWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpDeflectWind.ToolTipText = "Горизонтальный прогиб, см";
            // 
            // colHpRivet
            // 
            this.colHpRivet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHpRivet.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colHpRivet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHpRivet.HeaderText = "Заклепка";
            this.colHpRivet.MinimumWidth = 6;
            this.colHpRivet.Name = "colHpRivet";
            this.colHpRivet.ToolTipText = "Марка заклепки (самореза) для крепления вертикального профиля к горизонтальному";
            this.colHpRivet.Width = 68;
            // 
            // colHpRivetCount
            // 
            this.colHpRivetCount.HeaderText = "nз";
            this.colHpRivetCount.MinimumWidth = 6;
            this.colHpRivetCount.Name = "colHpRivetCount";
            this.colHpRivetCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpRivetCount.ToolTipText = "Количество заклепок (саморезов) для крепления вертикального профиля к горизонтальному";
            // 
            // colHpRivetShear
            // 
            this.colHpRivetShear.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHpRivetShear.HeaderText = "Ns, кН";
            this.colHpRivetShear.MinimumWidth = 6;
            this.colHpRivetShear.Name = "colHpRivetShear";
            this.colHpRivetShear.ReadOnly = true;
            this.colHpRivetShear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpRivetShear.ToolTipText = "Усилия на срез в заклепках (саморезах) для крепления вертикального профиля к гори" +
    "зонтальному";
            this.colHpRivetShear.Width = 50;
            // 
            // colHpRivetCrumple
            // 
            this.colHpRivetCrumple.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHpRivetCrumple.HeaderText = "Nсм, кН";
            this.colHpRivetCrumple.MinimumWidth = 6;
            this.colHpRivetCrumple.Name = "colHpRivetCrumple";
            this.colHpRivetCrumple.ReadOnly = true;
            this.colHpRivetCrumple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpRivetCrumple.ToolTipText = "Усилия на смятие в креплении вертикального профиля к горизонтальному";
            this.colHpRivetCrumple.Width = 58;
            // 
            // colHpRivetTensile
            // 
            this.colHpRivetTensile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHpRivetTensile.HeaderText = "Ntr, кН";
            this.colHpRivetTensile.MinimumWidth = 6;
            this.colHpRivetTensile.Name = "colHpRivetTensile";
            this.colHpRivetTensile.ReadOnly = true;
            this.colHpRivetTensile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpRivetTensile.ToolTipText = "Усилия на разрыв в заклепках (саморезах) для крепления вертикального профиля к г" +
    "оризонтальному";
            this.colHpRivetTensile.Width = 53;
            // 
            // colHpRivetPercent
            // 
            this.colHpRivetPercent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colHpRivetPercent.HeaderText = "N%";
            this.colHpRivetPercent.Name = "colHpRivetPercent";
            this.colHpRivetPercent.ReadOnly = true;
            this.colHpRivetPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHpRivetPercent.ToolTipText = "Совместное действие сдвига и разрыва в заклепках (саморезах) для крепления вертик" +
    "ального профиля к горизонтальному в процентах от допустимого";
            this.colHpRivetPercent.Width = 34;
            // 
            // cbHProfile
            // 
            this.cbHProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHProfile.FormattingEnabled = true;
            this.cbHProfile.FrontColor = System.Drawing.Color.White;
            this.cbHProfile.Location = new System.Drawing.Point(300, 85);
            this.cbHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbHProfile.Name = "cbHProfile";
            this.cbHProfile.Size = new System.Drawing.Size(514, 24);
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
            this.btHProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHProfile.Checked = false;
            this.btHProfile.EditButtonVisible = false;
            this.btHProfile.Image = null;
            this.btHProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btHProfile.IsProgressive = false;
            this.btHProfile.Location = new System.Drawing.Point(0, 85);
            this.btHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHProfile.Name = "btHProfile";
            this.btHProfile.OpeningControls = null;
            this.btHProfile.OpenOnClick = true;
            this.btHProfile.Size = new System.Drawing.Size(299, 27);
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
            this.btAnkers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btAnkers.Checked = false;
            this.pnResult.SetColumnSpan(this.btAnkers, 2);
            this.btAnkers.EditButtonVisible = false;
            this.btAnkers.Image = null;
            this.btAnkers.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAnkers.IsProgressive = false;
            this.btAnkers.Location = new System.Drawing.Point(0, 261);
            this.btAnkers.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btAnkers.Name = "btAnkers";
            this.btAnkers.OpeningControls = null;
            this.btAnkers.OpenOnClick = true;
            this.btAnkers.Size = new System.Drawing.Size(814, 24);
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
            this.dgvVProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvVProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVpNum,
            this.colVpSpan,
            this.colVpMark,
            this.colVpNz,
            this.colVpMoment,
            this.colVpStress,
            this.colVpDeflect});
            this.pnResult.SetColumnSpan(this.dgvVProfile, 2);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVProfile.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvVProfile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvVProfile.GridColor = System.Drawing.Color.Black;
            this.dgvVProfile.Location = new System.Drawing.Point(0, 25);
            this.dgvVProfile.Margin = new System.Windows.Forms.Padding(0);
            this.dgvVProfile.MultiSelect = false;
            this.dgvVProfile.Name = "dgvVProfile";
            this.dgvVProfile.RowHeadersVisible = false;
            this.dgvVProfile.RowHeadersWidth = 51;
            this.dgvVProfile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvVProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvVProfile.Size = new System.Drawing.Size(815, 60);
            this.dgvVProfile.TabIndex = 18;
            this.dgvVProfile.VirtualMode = true;
            this.dgvVProfile.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvVProfile_CellFormatting);
            this.dgvVProfile.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvVProfile_CellValueNeeded);
            this.dgvVProfile.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvVProfile_CellValuePushed);
            this.dgvVProfile.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvVProfile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colVpNum
            // 
            this.colVpNum.FillWeight = 20F;
            this.colVpNum.HeaderText = "Пролет";
            this.colVpNum.MinimumWidth = 6;
            this.colVpNum.Name = "colVpNum";
            this.colVpNum.ReadOnly = true;
            this.colVpNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpNum.ToolTipText = "Обозначение пролета или консоли";
            // 
            // colVpSpan
            // 
            this.colVpSpan.FillWeight = 20F;
            this.colVpSpan.HeaderText = "L, м";
            this.colVpSpan.MinimumWidth = 6;
            this.colVpSpan.Name = "colVpSpan";
            this.colVpSpan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpSpan.ToolTipText = "Длина пролета или консоли, м";
            // 
            // colVpMark
            // 
            this.colVpMark.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colVpMark.FillWeight = 60F;
            this.colVpMark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colVpMark.HeaderText = "Марка";
            this.colVpMark.MinimumWidth = 6;
            this.colVpMark.Name = "colVpMark";
            this.colVpMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVpMark.ToolTipText = "Марка вертикального профиля";
            // 
            // colVpNz
            // 
            this.colVpNz.HeaderText = "Nz, кН";
            this.colVpNz.MinimumWidth = 6;
            this.colVpNz.Name = "colVpNz";
            this.colVpNz.ReadOnly = true;
            this.colVpNz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpNz.ToolTipText = "Вертикальная нагрузка в профиле, кН";
            // 
            // colVpMoment
            // 
            this.colVpMoment.FillWeight = 50F;
            this.colVpMoment.HeaderText = "M, кН·м";
            this.colVpMoment.MinimumWidth = 6;
            this.colVpMoment.Name = "colVpMoment";
            this.colVpMoment.ReadOnly = true;
            this.colVpMoment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpMoment.ToolTipText = "Момент от ветровой нагрузки в профиле, кН*м";
            // 
            // colVpStress
            // 
            this.colVpStress.FillWeight = 50F;
            this.colVpStress.HeaderText = "σ, МПа";
            this.colVpStress.MinimumWidth = 6;
            this.colVpStress.Name = "colVpStress";
            this.colVpStress.ReadOnly = true;
            this.colVpStress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpStress.ToolTipText = "Напряжение в профиле, МПа";
            // 
            // colVpDeflect
            // 
            this.colVpDeflect.HeaderText = "f, см";
            this.colVpDeflect.MinimumWidth = 6;
            this.colVpDeflect.Name = "colVpDeflect";
            this.colVpDeflect.ReadOnly = true;
            this.colVpDeflect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVpDeflect.ToolTipText = "Прогиб в профиле, см";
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
            this.cbVProfile.Size = new System.Drawing.Size(514, 24);
            this.cbVProfile.TabIndex = 1;
            this.cbVProfile.SelectedIndexChanged += new System.EventHandler(this.cbVProfile_SelectedIndexChanged);
            // 
            // btBrackets
            // 
            this.btBrackets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btBrackets.BorderColor = System.Drawing.Color.Black;
            this.btBrackets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btBrackets.Checked = false;
            this.btBrackets.EditButtonVisible = false;
            this.btBrackets.Image = null;
            this.btBrackets.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btBrackets.IsProgressive = false;
            this.btBrackets.Location = new System.Drawing.Point(0, 173);
            this.btBrackets.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btBrackets.Name = "btBrackets";
            this.btBrackets.OpeningControls = null;
            this.btBrackets.OpenOnClick = true;
            this.btBrackets.Size = new System.Drawing.Size(299, 27);
            this.btBrackets.TabIndex = 22;
            this.btBrackets.Text = "Кронштейны";
            this.btBrackets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAnkers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvAnkers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnkers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.colBracketsInDgvAnker,
            this.colAnkerWall,
            this.colAnkerText,
            this.colAnkerNz,
            this.colAnkerNy,
            this.colAnkerNa,
            this.colAnkerWindText,
            this.colAnkerWindValue,
            this.colRivetBrackets,
            this.colRivetBracketsCount,
            this.colRivetBracketsShear,
            this.colRivetBracketsCrumple,
            this.colRivetBracketsTensile,
            this.colRivetBracketsPercent});
            this.pnResult.SetColumnSpan(this.dgvAnkers, 2);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAnkers.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvAnkers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvAnkers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAnkers.GridColor = System.Drawing.Color.Black;
            this.dgvAnkers.Location = new System.Drawing.Point(0, 286);
            this.dgvAnkers.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAnkers.MultiSelect = false;
            this.dgvAnkers.Name = "dgvAnkers";
            this.dgvAnkers.RowHeadersVisible = false;
            this.dgvAnkers.RowHeadersWidth = 51;
            this.dgvAnkers.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAnkers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAnkers.Size = new System.Drawing.Size(815, 60);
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
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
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
            this.colBracketsInDgvAnker.MinimumWidth = 6;
            this.colBracketsInDgvAnker.Name = "colBracketsInDgvAnker";
            this.colBracketsInDgvAnker.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBracketsInDgvAnker.ToolTipText = "Марка кронштейна";
            // 
            // colAnkerWall
            // 
            this.colAnkerWall.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colAnkerWall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colAnkerWall.HeaderText = "Стена";
            this.colAnkerWall.MinimumWidth = 6;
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
            this.colAnkerText.MinimumWidth = 6;
            this.colAnkerText.Name = "colAnkerText";
            this.colAnkerText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAnkerText.ToolTipText = "Марка и расчётное усилие анкера, применяемого в кронштейне";
            this.colAnkerText.Width = 49;
            // 
            // colAnkerNz
            // 
            this.colAnkerNz.HeaderText = "Nz, кН";
            this.colAnkerNz.MinimumWidth = 6;
            this.colAnkerNz.Name = "colAnkerNz";
            this.colAnkerNz.ReadOnly = true;
            this.colAnkerNz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAnkerNz.ToolTipText = "Вертикальная нагрузка на кронштейн, кН";
            // 
            // colAnkerNy
            // 
            this.colAnkerNy.HeaderText = "Ny, кН";
            this.colAnkerNy.MinimumWidth = 6;
            this.colAnkerNy.Name = "colAnkerNy";
            this.colAnkerNy.ReadOnly = true;
            this.colAnkerNy.ToolTipText = "Горизонтальная нагрузка на кронштейн, кН";
            // 
            // colAnkerNa
            // 
            this.colAnkerNa.HeaderText = "Na, кН";
            this.colAnkerNa.MinimumWidth = 6;
            this.colAnkerNa.Name = "colAnkerNa";
            this.colAnkerNa.ReadOnly = true;
            this.colAnkerNa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAnkerNa.ToolTipText = "Вырывающее усилие анкера, кН";
            // 
            // colAnkerWindText
            // 
            this.colAnkerWindText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colAnkerWindText.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colAnkerWindText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colAnkerWindText.HeaderText = "Ветровой анкер";
            this.colAnkerWindText.MinimumWidth = 6;
            this.colAnkerWindText.Name = "colAnkerWindText";
            this.colAnkerWindText.ToolTipText = "Марка и расчётное усилие анкера, применяемого в качестве ветрового (все анкера, " +
    "кроме верхних)";
            this.colAnkerWindText.Width = 96;
            // 
            // colAnkerWindValue
            // 
            this.colAnkerWindValue.HeaderText = "Na ветр, кН";
            this.colAnkerWindValue.MinimumWidth = 6;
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
            this.colRivetBrackets.MinimumWidth = 6;
            this.colRivetBrackets.Name = "colRivetBrackets";
            this.colRivetBrackets.ToolTipText = "Марка заклепки(самореза) крепления кронштейна к направляющим";
            this.colRivetBrackets.Width = 68;
            // 
            // colRivetBracketsCount
            // 
            this.colRivetBracketsCount.HeaderText = "nз";
            this.colRivetBracketsCount.MinimumWidth = 6;
            this.colRivetBracketsCount.Name = "colRivetBracketsCount";
            this.colRivetBracketsCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsCount.ToolTipText = "Количество заклепок (саморезов)";
            // 
            // colRivetBracketsShear
            // 
            this.colRivetBracketsShear.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBracketsShear.HeaderText = "Ns, кН";
            this.colRivetBracketsShear.MinimumWidth = 6;
            this.colRivetBracketsShear.Name = "colRivetBracketsShear";
            this.colRivetBracketsShear.ReadOnly = true;
            this.colRivetBracketsShear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsShear.ToolTipText = "Усилия на срез в заклепке (саморезах)";
            this.colRivetBracketsShear.Width = 32;
            // 
            // colRivetBracketsCrumple
            // 
            this.colRivetBracketsCrumple.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBracketsCrumple.HeaderText = "Nсм, кН";
            this.colRivetBracketsCrumple.MinimumWidth = 6;
            this.colRivetBracketsCrumple.Name = "colRivetBracketsCrumple";
            this.colRivetBracketsCrumple.ReadOnly = true;
            this.colRivetBracketsCrumple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsCrumple.ToolTipText = "Усилия смятие в креплении профиля к кронштейну";
            this.colRivetBracketsCrumple.Width = 40;
            // 
            // colRivetBracketsTensile
            // 
            this.colRivetBracketsTensile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBracketsTensile.HeaderText = "Ntr, кН";
            this.colRivetBracketsTensile.MinimumWidth = 6;
            this.colRivetBracketsTensile.Name = "colRivetBracketsTensile";
            this.colRivetBracketsTensile.ReadOnly = true;
            this.colRivetBracketsTensile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsTensile.ToolTipText = "Усилия на разрыв в заклепке (саморезах)";
            this.colRivetBracketsTensile.Width = 35;
            // 
            // colRivetBracketsPercent
            // 
            this.colRivetBracketsPercent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRivetBracketsPercent.HeaderText = "N%";
            this.colRivetBracketsPercent.Name = "colRivetBracketsPercent";
            this.colRivetBracketsPercent.ReadOnly = true;
            this.colRivetBracketsPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetBracketsPercent.ToolTipText = "Совместное действие сдвига и разрыва в заклепках (саморезах) в процентах от допу" +
    "стимого";
            this.colRivetBracketsPercent.Width = 34;
            // 
            // lbOptimizeCount
            // 
            this.lbOptimizeCount.AutoSize = true;
            this.pnResult.SetColumnSpan(this.lbOptimizeCount, 2);
            this.lbOptimizeCount.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbOptimizeCount.Location = new System.Drawing.Point(3, 346);
            this.lbOptimizeCount.Name = "lbOptimizeCount";
            this.lbOptimizeCount.Size = new System.Drawing.Size(256, 16);
            this.lbOptimizeCount.TabIndex = 29;
            this.lbOptimizeCount.Text = "В процессе оптимизации проверено схем:";
            // 
            // cbBrackets
            // 
            this.cbBrackets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBrackets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrackets.FormattingEnabled = true;
            this.cbBrackets.FrontColor = System.Drawing.Color.White;
            this.cbBrackets.Location = new System.Drawing.Point(300, 173);
            this.cbBrackets.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbBrackets.Name = "cbBrackets";
            this.cbBrackets.Size = new System.Drawing.Size(514, 24);
            this.cbBrackets.TabIndex = 30;
            this.cbBrackets.SelectedIndexChanged += new System.EventHandler(this.cbBrackets_SelectedIndexChanged);
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btSaveInExist);
            this.pnOkCancel.Controls.Add(this.btSaveAs);
            this.pnOkCancel.Controls.Add(this.btAddToReport);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 527);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Size = new System.Drawing.Size(1184, 34);
            this.pnOkCancel.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btCancel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btCancel.Checked = false;
            this.btCancel.EditButtonVisible = false;
            this.btCancel.ForeColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Image = null;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCancel.IsProgressive = false;
            this.btCancel.Location = new System.Drawing.Point(1081, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.OpeningControls = null;
            this.btCancel.Size = new System.Drawing.Size(100, 28);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btSaveInExist
            // 
            this.btSaveInExist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btSaveInExist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btSaveInExist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btSaveInExist.Checked = false;
            this.btSaveInExist.EditButtonVisible = false;
            this.btSaveInExist.ForeColor = System.Drawing.Color.Gainsboro;
            this.btSaveInExist.Image = global::StatUs.UI.Properties.Resources.Edit16;
            this.btSaveInExist.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveInExist.IsProgressive = false;
            this.btSaveInExist.Location = new System.Drawing.Point(795, 3);
            this.btSaveInExist.Name = "btSaveInExist";
            this.btSaveInExist.OpeningControls = null;
            this.btSaveInExist.Size = new System.Drawing.Size(280, 28);
            this.btSaveInExist.TabIndex = 1;
            this.btSaveInExist.Text = "Сохранить изменения в текущей схеме";
            this.btSaveInExist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSaveInExist.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btSaveAs
            // 
            this.btSaveAs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btSaveAs.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btSaveAs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btSaveAs.Checked = false;
            this.btSaveAs.EditButtonVisible = false;
            this.btSaveAs.ForeColor = System.Drawing.Color.Gainsboro;
            this.btSaveAs.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveAs.IsProgressive = false;
            this.btSaveAs.Location = new System.Drawing.Point(539, 3);
            this.btSaveAs.Name = "btSaveAs";
            this.btSaveAs.OpeningControls = null;
            this.btSaveAs.Size = new System.Drawing.Size(250, 28);
            this.btSaveAs.TabIndex = 2;
            this.btSaveAs.Text = "Добавить в отчёт схему как новую";
            this.btSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSaveAs.Click += new System.EventHandler(this.btSaveAs_Click);
            // 
            // btAddToReport
            // 
            this.btAddToReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btAddToReport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btAddToReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btAddToReport.Checked = false;
            this.btAddToReport.EditButtonVisible = false;
            this.btAddToReport.ForeColor = System.Drawing.Color.Gainsboro;
            this.btAddToReport.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btAddToReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddToReport.IsProgressive = false;
            this.btAddToReport.Location = new System.Drawing.Point(283, 3);
            this.btAddToReport.Name = "btAddToReport";
            this.btAddToReport.OpeningControls = null;
            this.btAddToReport.Size = new System.Drawing.Size(250, 28);
            this.btAddToReport.TabIndex = 3;
            this.btAddToReport.Text = "Добавить схему в отчёт";
            this.btAddToReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAddToReport.Click += new System.EventHandler(this.btSave_Click);
            // 
            // pnValues
            // 
            this.pnValues.AutoScroll = true;
            this.pnValues.AutoSize = true;
            this.pnValues.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnValues.Controls.Add(this.editorControl);
            this.pnValues.Controls.Add(this.pnResult);
            this.pnValues.Controls.Add(this.progressBar);
            this.pnValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnValues.Location = new System.Drawing.Point(369, 77);
            this.pnValues.Name = "pnValues";
            this.pnValues.Size = new System.Drawing.Size(815, 450);
            this.pnValues.TabIndex = 1;
            // 
            // editorControl
            // 
            this.editorControl.AllowDrop = true;
            this.editorControl.CanEdit = true;
            this.editorControl.CanZoom = false;
            this.editorControl.ChangingBeamNum = -1;
            this.editorControl.ChangingBracketPos = -1;
            this.editorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorControl.IsClosed = false;
            this.editorControl.IsShowBad = false;
            this.editorControl.IsShowInsets = false;
            this.editorControl.IsShowJx = true;
            this.editorControl.IsShowMZero = false;
            this.editorControl.IsShowValue = false;
            this.editorControl.Location = new System.Drawing.Point(0, 0);
            this.editorControl.Name = "editorControl";
            this.editorControl.NoFocusedControls = null;
            this.editorControl.NoFocusedMenuItem = null;
            this.editorControl.Size = new System.Drawing.Size(815, 86);
            this.editorControl.TabIndex = 22;
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(193)))), ((int)(((byte)(255)))));
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 448);
            this.progressBar.MaximumSize = new System.Drawing.Size(10, 2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(10, 2);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCalcType,
            this.btZone,
            this.btUndo,
            this.btRedo,
            this.btMaximize,
            this.btCenter,
            this.btMZeroShow,
            this.btIsShowBad,
            this.btIsShowValues,
            this.btShortDetailed,
            this.btPeriod,
            this.btSeismic});
            this.menu.Location = new System.Drawing.Point(0, 26);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1184, 51);
            this.menu.TabIndex = 23;
            this.menu.Text = "menu";
            // 
            // btCalcType
            // 
            this.btCalcType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCalcType.DefaultForeColore = System.Drawing.Color.White;
            this.btCalcType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFemFormula,
            this.btFormula,
            this.btFem});
            this.btCalcType.ForeColor = System.Drawing.Color.White;
            this.btCalcType.Image = global::StatUs.UI.Properties.Resources.Formula;
            this.btCalcType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcType.Name = "btCalcType";
            this.btCalcType.Size = new System.Drawing.Size(158, 48);
            this.btCalcType.Text = "Формулы+МКЭ";
            this.btCalcType.ToolTipText = "Выберите способ расчёта";
            // 
            // btFemFormula
            // 
            this.btFemFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFemFormula.Checked = true;
            this.btFemFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btFemFormula.DefaultForeColore = System.Drawing.Color.White;
            this.btFemFormula.ForeColor = System.Drawing.Color.White;
            this.btFemFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFemFormula.Name = "btFemFormula";
            this.btFemFormula.Size = new System.Drawing.Size(454, 22);
            this.btFemFormula.Text = "По формулам и по методу конечных элементов (нужен перерасчёт)";
            this.btFemFormula.Click += new System.EventHandler(this.BtFemFormula_Click);
            // 
            // btFormula
            // 
            this.btFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFormula.DefaultForeColore = System.Drawing.Color.White;
            this.btFormula.ForeColor = System.Drawing.Color.White;
            this.btFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(454, 22);
            this.btFormula.Text = "По формулам (нужен перерасчёт)";
            this.btFormula.Click += new System.EventHandler(this.btFormula_Click);
            // 
            // btFem
            // 
            this.btFem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFem.DefaultForeColore = System.Drawing.Color.White;
            this.btFem.ForeColor = System.Drawing.Color.White;
            this.btFem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFem.Name = "btFem";
            this.btFem.Size = new System.Drawing.Size(454, 22);
            this.btFem.Text = "Только по методу конечных элементов";
            this.btFem.Click += new System.EventHandler(this.btFem_Click);
            // 
            // btZone
            // 
            this.btZone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZone.DefaultForeColore = System.Drawing.Color.White;
            this.btZone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btNormZone,
            this.btAngleZone});
            this.btZone.ForeColor = System.Drawing.Color.White;
            this.btZone.Image = global::StatUs.UI.Properties.Resources.Norm;
            this.btZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZone.Name = "btZone";
            this.btZone.Size = new System.Drawing.Size(82, 48);
            this.btZone.Text = "Зона";
            // 
            // btNormZone
            // 
            this.btNormZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNormZone.DefaultForeColore = System.Drawing.Color.White;
            this.btNormZone.ForeColor = System.Drawing.Color.White;
            this.btNormZone.Image = global::StatUs.UI.Properties.Resources.Norm;
            this.btNormZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNormZone.Name = "btNormZone";
            this.btNormZone.Size = new System.Drawing.Size(134, 38);
            this.btNormZone.Text = "Рядовая";
            this.btNormZone.Click += new System.EventHandler(this.BtNormZone_Click);
            // 
            // btAngleZone
            // 
            this.btAngleZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAngleZone.DefaultForeColore = System.Drawing.Color.White;
            this.btAngleZone.ForeColor = System.Drawing.Color.White;
            this.btAngleZone.Image = global::StatUs.UI.Properties.Resources.Angle;
            this.btAngleZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAngleZone.Name = "btAngleZone";
            this.btAngleZone.Size = new System.Drawing.Size(134, 38);
            this.btAngleZone.Text = "Угловая";
            this.btAngleZone.Click += new System.EventHandler(this.BtAngleZone_Click);
            // 
            // btUndo
            // 
            this.btUndo.AutoSize = false;
            this.btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUndo.Image = global::StatUs.UI.Properties.Resources.UndoIcon;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new System.Drawing.Size(30, 48);
            this.btUndo.ToolTipText = "Отменить действие";
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            // 
            // btRedo
            // 
            this.btRedo.AutoSize = false;
            this.btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRedo.Image = global::StatUs.UI.Properties.Resources.RedoIcon;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedo.Name = "btRedo";
            this.btRedo.Size = new System.Drawing.Size(30, 48);
            this.btRedo.ToolTipText = "Повторить действие";
            this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
            // 
            // btMaximize
            // 
            this.btMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btMaximize.AutoSize = false;
            this.btMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMaximize.Image = global::StatUs.UI.Properties.Resources.Maximize;
            this.btMaximize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaximize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaximize.Name = "btMaximize";
            this.btMaximize.Size = new System.Drawing.Size(48, 48);
            this.btMaximize.Text = "Развернуть";
            this.btMaximize.Click += new System.EventHandler(this.BtMaximize_Click);
            // 
            // btCenter
            // 
            this.btCenter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCenter.AutoSize = false;
            this.btCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCenter.Image = global::StatUs.UI.Properties.Resources.Center;
            this.btCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCenter.Name = "btCenter";
            this.btCenter.Size = new System.Drawing.Size(48, 48);
            this.btCenter.Text = "Центрировать";
            this.btCenter.ToolTipText = "Центрировать (двойной клик колёсиком мыши)";
            this.btCenter.Click += new System.EventHandler(this.btCenter_Click);
            // 
            // btMZeroShow
            // 
            this.btMZeroShow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btMZeroShow.AutoSize = false;
            this.btMZeroShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btMZeroShow.Image = global::StatUs.UI.Properties.Resources.MZero;
            this.btMZeroShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMZeroShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMZeroShow.Name = "btMZeroShow";
            this.btMZeroShow.Size = new System.Drawing.Size(48, 48);
            this.btMZeroShow.ToolTipText = "Показать координаты точек нулевых моментов";
            this.btMZeroShow.Click += new System.EventHandler(this.btMZeroShow_Click);
            // 
            // btIsShowBad
            // 
            this.btIsShowBad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowBad.AutoSize = false;
            this.btIsShowBad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIsShowBad.Image = global::StatUs.UI.Properties.Resources.ShowBad;
            this.btIsShowBad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowBad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowBad.Name = "btIsShowBad";
            this.btIsShowBad.Size = new System.Drawing.Size(48, 48);
            this.btIsShowBad.ToolTipText = "Подсвечивать нагрузки, превышающие допустимые";
            this.btIsShowBad.Visible = false;
            this.btIsShowBad.Click += new System.EventHandler(this.btIsShowBad_Click);
            // 
            // btIsShowValues
            // 
            this.btIsShowValues.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowValues.AutoSize = false;
            this.btIsShowValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btIsShowValues.Image = global::StatUs.UI.Properties.Resources.ShowValue;
            this.btIsShowValues.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowValues.Name = "btIsShowValues";
            this.btIsShowValues.Size = new System.Drawing.Size(48, 48);
            this.btIsShowValues.ToolTipText = "Показать значения нагрузок на эпюрах";
            this.btIsShowValues.Click += new System.EventHandler(this.btIsShowValue_Click);
            // 
            // btShortDetailed
            // 
            this.btShortDetailed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btShortDetailed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btShortDetailed.DefaultForeColore = System.Drawing.Color.White;
            this.btShortDetailed.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btShort,
            this.btDetailed});
            this.btShortDetailed.ForeColor = System.Drawing.Color.White;
            this.btShortDetailed.Image = global::StatUs.UI.Properties.Resources.EditorShort;
            this.btShortDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShortDetailed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShortDetailed.Name = "btShortDetailed";
            this.btShortDetailed.Size = new System.Drawing.Size(75, 48);
            this.btShortDetailed.Text = "Вид";
            // 
            // btShort
            // 
            this.btShort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShort.Checked = true;
            this.btShort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShort.DefaultForeColore = System.Drawing.Color.White;
            this.btShort.ForeColor = System.Drawing.Color.White;
            this.btShort.Image = global::StatUs.UI.Properties.Resources.EditorShort;
            this.btShort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShort.Name = "btShort";
            this.btShort.Size = new System.Drawing.Size(482, 38);
            this.btShort.Text = "Кратко (будут скрыты средние эелементы с одинаковыми нагрузками)";
            this.btShort.Click += new System.EventHandler(this.btShort_Click);
            // 
            // btDetailed
            // 
            this.btDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btDetailed.DefaultForeColore = System.Drawing.Color.White;
            this.btDetailed.ForeColor = System.Drawing.Color.White;
            this.btDetailed.Image = global::StatUs.UI.Properties.Resources.EditorDetailed;
            this.btDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDetailed.Name = "btDetailed";
            this.btDetailed.Size = new System.Drawing.Size(482, 38);
            this.btDetailed.Text = "Подробно (будут отображены все элементы)";
            this.btDetailed.Click += new System.EventHandler(this.btDetailed_Click);
            // 
            // btPeriod
            // 
            this.btPeriod.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btPeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btPeriod.DefaultForeColore = System.Drawing.Color.White;
            this.btPeriod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSummerWinter,
            this.btSummer,
            this.btWinter});
            this.btPeriod.ForeColor = System.Drawing.Color.White;
            this.btPeriod.Image = global::StatUs.UI.Properties.Resources.SummerWinter;
            this.btPeriod.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPeriod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPeriod.Name = "btPeriod";
            this.btPeriod.Size = new System.Drawing.Size(97, 48);
            this.btPeriod.Text = "Период";
            // 
            // btSummerWinter
            // 
            this.btSummerWinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btSummerWinter.Checked = true;
            this.btSummerWinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btSummerWinter.DefaultForeColore = System.Drawing.Color.White;
            this.btSummerWinter.ForeColor = System.Drawing.Color.White;
            this.btSummerWinter.Image = global::StatUs.UI.Properties.Resources.SummerWinter;
            this.btSummerWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSummerWinter.Name = "btSummerWinter";
            this.btSummerWinter.Size = new System.Drawing.Size(237, 38);
            this.btSummerWinter.Text = "Летний и зимний периоды";
            this.btSummerWinter.ToolTipText = "Показать максимальные нагрузки между летним и зимним периодом (для каждого элемен" +
    "та в отдельности)";
            this.btSummerWinter.Click += new System.EventHandler(this.BtSummerWinter_Click);
            // 
            // btSummer
            // 
            this.btSummer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btSummer.DefaultForeColore = System.Drawing.Color.White;
            this.btSummer.ForeColor = System.Drawing.Color.White;
            this.btSummer.Image = global::StatUs.UI.Properties.Resources.Summer;
            this.btSummer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSummer.Name = "btSummer";
            this.btSummer.Size = new System.Drawing.Size(237, 38);
            this.btSummer.Text = "Летний период";
            this.btSummer.ToolTipText = "Показать нагрузки в летний период";
            this.btSummer.Click += new System.EventHandler(this.btSummer_Click);
            // 
            // btWinter
            // 
            this.btWinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWinter.DefaultForeColore = System.Drawing.Color.White;
            this.btWinter.ForeColor = System.Drawing.Color.White;
            this.btWinter.Image = global::StatUs.UI.Properties.Resources.Winter;
            this.btWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWinter.Name = "btWinter";
            this.btWinter.Size = new System.Drawing.Size(237, 38);
            this.btWinter.Text = "Зимний период";
            this.btWinter.ToolTipText = "Показать нагрузки в зимний период";
            this.btWinter.Click += new System.EventHandler(this.btWinter_Click);
            // 
            // btSeismic
            // 
            this.btSeismic.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btSeismic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btSeismic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAllSeismic,
            this.btHorSeismic,
            this.btVertSeismic,
            this.btNoSeismic});
            this.btSeismic.ForeColor = System.Drawing.Color.White;
            this.btSeismic.Image = global::StatUs.UI.Properties.Resources.YesNoSeismic32;
            this.btSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSeismic.Name = "btSeismic";
            this.btSeismic.Size = new System.Drawing.Size(110, 48);
            this.btSeismic.Text = "Сейсмика";
            // 
            // btAllSeismic
            // 
            this.btAllSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAllSeismic.Checked = true;
            this.btAllSeismic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btAllSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btAllSeismic.ForeColor = System.Drawing.Color.White;
            this.btAllSeismic.Image = global::StatUs.UI.Properties.Resources.YesNoSeismic32;
            this.btAllSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAllSeismic.Name = "btAllSeismic";
            this.btAllSeismic.Size = new System.Drawing.Size(331, 38);
            this.btAllSeismic.Text = "С учётом сейсмики и без учёта сейсмики";
            this.btAllSeismic.ToolTipText = resources.GetString("btAllSeismic.ToolTipText");
            this.btAllSeismic.Click += new System.EventHandler(this.btAllSeismic_Click);
            // 
            // btHorSeismic
            // 
            this.btHorSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHorSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btHorSeismic.ForeColor = System.Drawing.Color.White;
            this.btHorSeismic.Image = global::StatUs.UI.Properties.Resources.SeismicHor32;
            this.btHorSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHorSeismic.Name = "btHorSeismic";
            this.btHorSeismic.Size = new System.Drawing.Size(331, 38);
            this.btHorSeismic.Text = "Только с учётом горизонтальной сейсмики";
            this.btHorSeismic.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной горизонтально";
            this.btHorSeismic.Click += new System.EventHandler(this.btHorSeismic_Click);
            // 
            // btVertSeismic
            // 
            this.btVertSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVertSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btVertSeismic.ForeColor = System.Drawing.Color.White;
            this.btVertSeismic.Image = global::StatUs.UI.Properties.Resources.SeismicVert32;
            this.btVertSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVertSeismic.Name = "btVertSeismic";
            this.btVertSeismic.Size = new System.Drawing.Size(331, 38);
            this.btVertSeismic.Text = "Только с учётом вертикальной  сейсмики";
            this.btVertSeismic.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной вертикально";
            this.btVertSeismic.Click += new System.EventHandler(this.btVertSeismic_Click);
            // 
            // btNoSeismic
            // 
            this.btNoSeismic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNoSeismic.DefaultForeColore = System.Drawing.Color.White;
            this.btNoSeismic.ForeColor = System.Drawing.Color.White;
            this.btNoSeismic.Image = global::StatUs.UI.Properties.Resources.NoSeismic32;
            this.btNoSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoSeismic.Name = "btNoSeismic";
            this.btNoSeismic.Size = new System.Drawing.Size(331, 38);
            this.btNoSeismic.Text = "Только без учёта сейсмики";
            this.btNoSeismic.ToolTipText = "Показать нагрузки без учёта сейсмики";
            this.btNoSeismic.Click += new System.EventHandler(this.btNoSeismic_Click);
            // 
            // lbNotation
            // 
            this.lbNotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.lbNotation.BorderColor = System.Drawing.Color.Black;
            this.lbNotation.Checked = false;
            this.lbNotation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNotation.EditButtonVisible = false;
            this.lbNotation.Image = null;
            this.lbNotation.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNotation.IsButton = false;
            this.lbNotation.IsProgressive = false;
            this.lbNotation.Location = new System.Drawing.Point(0, 0);
            this.lbNotation.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbNotation.Name = "lbNotation";
            this.lbNotation.OpeningControls = null;
            this.lbNotation.Size = new System.Drawing.Size(1184, 26);
            this.lbNotation.TabIndex = 1;
            this.lbNotation.Text = "Схема";
            this.lbNotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnLeft
            // 
            this.pnLeft.AutoScroll = true;
            this.pnLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.pnLeft.Controls.Add(this.lvInput);
            this.pnLeft.Controls.Add(this.commonDataPanel);
            this.pnLeft.Controls.Add(this.pnDensityTitle);
            this.pnLeft.Controls.Add(this.dgvDensity);
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLeft.Location = new System.Drawing.Point(0, 77);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Padding = new System.Windows.Forms.Padding(2);
            this.pnLeft.Size = new System.Drawing.Size(354, 450);
            this.pnLeft.TabIndex = 2;
            // 
            // commonDataPanel
            // 
            this.commonDataPanel.AutoScroll = true;
            this.commonDataPanel.AutoSize = true;
            this.commonDataPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonDataPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.commonDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonDataPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.commonDataPanel.Location = new System.Drawing.Point(2, 2);
            this.commonDataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.commonDataPanel.Name = "commonDataPanel";
            this.commonDataPanel.Size = new System.Drawing.Size(333, 1444);
            this.commonDataPanel.TabIndex = 0;
            // 
            // pnDensityTitle
            // 
            this.pnDensityTitle.AutoSize = true;
            this.pnDensityTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnDensityTitle.Controls.Add(this.btDensityCopy);
            this.pnDensityTitle.Controls.Add(this.lbDensity);
            this.pnDensityTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDensityTitle.Location = new System.Drawing.Point(2, 1438);
            this.pnDensityTitle.Name = "pnDensityTitle";
            this.pnDensityTitle.Size = new System.Drawing.Size(333, 28);
            this.pnDensityTitle.TabIndex = 21;
            // 
            // btDensityCopy
            // 
            this.btDensityCopy.AutoSize = true;
            this.btDensityCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDensityCopy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btDensityCopy.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btDensityCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDensityCopy.ForeColor = System.Drawing.Color.White;
            this.btDensityCopy.Image = global::StatUs.UI.Properties.Resources.CloneFileIcon;
            this.btDensityCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDensityCopy.Location = new System.Drawing.Point(54, 0);
            this.btDensityCopy.Name = "btDensityCopy";
            this.btDensityCopy.Size = new System.Drawing.Size(279, 28);
            this.btDensityCopy.TabIndex = 20;
            this.btDensityCopy.Text = "Копировать расход в буфер";
            this.btDensityCopy.UseVisualStyleBackColor = true;
            this.btDensityCopy.Click += new System.EventHandler(this.btDensityCopy_Click);
            // 
            // lbDensity
            // 
            this.lbDensity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lbDensity.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbDensity.ForeColor = System.Drawing.Color.White;
            this.lbDensity.Location = new System.Drawing.Point(0, 0);
            this.lbDensity.Name = "lbDensity";
            this.lbDensity.Padding = new System.Windows.Forms.Padding(3);
            this.lbDensity.Size = new System.Drawing.Size(54, 28);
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
            this.dgvDensity.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvDensity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDensity.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDensity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDensity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDensity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDensity.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDensity.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvDensity.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDensity.GridColor = System.Drawing.Color.Black;
            this.dgvDensity.Location = new System.Drawing.Point(2, 1466);
            this.dgvDensity.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDensity.Name = "dgvDensity";
            this.dgvDensity.ReadOnly = true;
            this.dgvDensity.RowHeadersVisible = false;
            this.dgvDensity.RowHeadersWidth = 51;
            this.dgvDensity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDensity.Size = new System.Drawing.Size(333, 100);
            this.dgvDensity.TabIndex = 19;
            this.dgvDensity.VirtualMode = true;
            this.dgvDensity.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvDensity_CellValueNeeded);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.HeaderText = "Наименование";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Количество";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btInputDataCollapse
            // 
            this.btInputDataCollapse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.btInputDataCollapse.BorderColor = System.Drawing.Color.DimGray;
            this.btInputDataCollapse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btInputDataCollapse.Checked = false;
            this.btInputDataCollapse.CollapseDirection = MelteRio.Controls.FButton.FButton.CollapseDirectionEnum.Left;
            this.btInputDataCollapse.Dock = System.Windows.Forms.DockStyle.Left;
            this.btInputDataCollapse.EditButtonVisible = false;
            this.btInputDataCollapse.Image = null;
            this.btInputDataCollapse.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btInputDataCollapse.IsProgressive = false;
            this.btInputDataCollapse.Location = new System.Drawing.Point(354, 77);
            this.btInputDataCollapse.Name = "btInputDataCollapse";
            this.btInputDataCollapse.OpeningControls = null;
            this.btInputDataCollapse.OpenOnClick = true;
            this.btInputDataCollapse.Size = new System.Drawing.Size(15, 450);
            this.btInputDataCollapse.TabIndex = 24;
            this.btInputDataCollapse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SchemaEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.pnValues);
            this.Controls.Add(this.btInputDataCollapse);
            this.Controls.Add(this.pnLeft);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.lbNotation);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "SchemaEditorForm";
            this.Text = "Редактировать схему";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SchemaEditorForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SchemaEditorForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.schemaEditorForm_KeyDown);
            this.pnResult.ResumeLayout(false);
            this.pnResult.PerformLayout();
            this.pnVProfile.ResumeLayout(false);
            this.pnBrakets.ResumeLayout(false);
            this.pnBrakets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrackets)).EndInit();
            this.pnWeightBracketManipulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnkers)).EndInit();
            this.pnOkCancel.ResumeLayout(false);
            this.pnValues.ResumeLayout(false);
            this.pnValues.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnLeft.ResumeLayout(false);
            this.pnLeft.PerformLayout();
            this.pnDensityTitle.ResumeLayout(false);
            this.pnDensityTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDensity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
