using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI.Views
{
    public partial class TopSchemaEditorForm : System.Windows.Forms.Form, ITopSchemaEditor
    {
        #region Windows Form Designer generated code


        /// <summary>
        /// Designer-generated layout; pnOkCancel flows right to left, so btCancel sits rightmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("ОБЩИЕ ДАННЫЕ");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "   Ветровой район",
            "I"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopSchemaEditorForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            lvInput = new System.Windows.Forms.ListView();
            colName = new System.Windows.Forms.ColumnHeader();
            colValue = new System.Windows.Forms.ColumnHeader();
            pnResults = new System.Windows.Forms.TableLayoutPanel();
            pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            btCancel = new FButton();
            btOk = new FButton();
            dgvRivetResults = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRivetBracketsShear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRivetBracketsСrumple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRivetBracketsTensile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btRivets = new FButton();
            dgvProfileResults = new System.Windows.Forms.DataGridView();
            colVProfileNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colVProfileSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNzVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMomentVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStressVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDeflectVProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDeflectWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btProfile = new FButton();
            ppcResultsOrNoData = new PanelPageControl();
            pnResultMain = new System.Windows.Forms.Panel();
            editor = new MelteRio.UI.Controls.FemEditor();
            pnNoDataMain = new System.Windows.Forms.Panel();
            pnNoData = new System.Windows.Forms.FlowLayoutPanel();
            lbErrorMain = new System.Windows.Forms.Label();
            lbTopProfileError = new System.Windows.Forms.LinkLabel();
            lbTopProfilesLoadError = new System.Windows.Forms.LinkLabel();
            lbTopWindError = new System.Windows.Forms.LinkLabel();
            lbTopIntermediaError = new System.Windows.Forms.LinkLabel();
            lbTopWeightError = new System.Windows.Forms.LinkLabel();
            lbWindError = new System.Windows.Forms.LinkLabel();
            lbWindDeflectError = new System.Windows.Forms.LinkLabel();
            lbCoefAeroError = new System.Windows.Forms.LinkLabel();
            lbWeightError = new System.Windows.Forms.LinkLabel();
            lbLengthError = new System.Windows.Forms.LinkLabel();
            splitter1 = new System.Windows.Forms.Splitter();
            pnHelpMain = new System.Windows.Forms.Panel();
            pnHelp = new System.Windows.Forms.TableLayoutPanel();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            pbWindHelp = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            pbWeightHelp = new System.Windows.Forms.PictureBox();
            lbHelpTitle = new System.Windows.Forms.Label();
            menu = new System.Windows.Forms.ToolStrip();
            btIsWind = new System.Windows.Forms.ToolStripButton();
            btIsIntermedia = new System.Windows.Forms.ToolStripButton();
            btIsWeigth = new System.Windows.Forms.ToolStripButton();
            btCalcType = new FToolStripSplitButton();
            btFemFormula = new FToolStripMenuItem();
            btFormula = new FToolStripMenuItem();
            btFem = new FToolStripMenuItem();
            btZone = new FToolStripSplitButton();
            btNormZone = new FToolStripMenuItem();
            btAngleZone = new FToolStripMenuItem();
            btMaximize = new System.Windows.Forms.ToolStripButton();
            btIsShowBad = new System.Windows.Forms.ToolStripButton();
            btIsShowValues = new System.Windows.Forms.ToolStripButton();
            btPeriod = new FToolStripSplitButton();
            btSummerWinter = new FToolStripMenuItem();
            btSummer = new FToolStripMenuItem();
            btWinter = new FToolStripMenuItem();
            btUndo = new System.Windows.Forms.ToolStripButton();
            btRedo = new System.Windows.Forms.ToolStripButton();
            ttip = new System.Windows.Forms.ToolTip(components);
            lbNotation = new FButton();
            pnLeft = new System.Windows.Forms.Panel();
            pnCommonData = new System.Windows.Forms.TableLayoutPanel();
            cbProfile = new ComboBoxTextAlign();
            nudSpanCount = new FNumericUpDown();
            lbSpanCount = new FButton();
            nudLenthConsoles = new FNumericUpDown();
            btLengthConsoles = new FButton();
            nudLength = new FNumericUpDown();
            btLengthsVProfiles = new FButton();
            dgvIntermediateProfile = new System.Windows.Forms.DataGridView();
            Column33 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nudIntermediateProfile = new FNumericUpDown();
            btIntermediateProfile = new FButton();
            lbRivetTopCount = new FButton();
            nudRivetTopCount = new FNumericUpDown();
            dgvRivetTopInput = new System.Windows.Forms.DataGridView();
            dataGridViewCheckBoxColumn11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btRivetTopInput = new FButton();
            nudCoefAero = new FNumericUpDown();
            lbCoefAero = new FButton();
            nudWindDeflect = new FNumericUpDown();
            lbWindDeflect = new FButton();
            nudWind = new FNumericUpDown();
            lbWind = new FButton();
            nudStepTopWeight = new FNumericUpDown();
            lbTopWeight = new FButton();
            nudStepTopWind = new FNumericUpDown();
            lbTopWind = new FButton();
            dgvTopProfilesInput = new System.Windows.Forms.DataGridView();
            dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btTopProfilesInput = new FButton();
            nudWeightCoef = new FNumericUpDown();
            lbWeightCoef = new FButton();
            nudWeight = new FNumericUpDown();
            dgvWeight = new System.Windows.Forms.DataGridView();
            Column29 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nudHeight = new FNumericUpDown();
            lbHeight = new FButton();
            lbWindMain = new FButton();
            btWindMain = new FButton();
            btWeight = new FButton();
            btInputDataCollapse = new FButton();
            btSaveAs = new FButton();
            pnResults.SuspendLayout();
            pnOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvRivetResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvProfileResults)).BeginInit();
            ppcResultsOrNoData.SuspendLayout();
            pnResultMain.SuspendLayout();
            pnNoDataMain.SuspendLayout();
            pnNoData.SuspendLayout();
            pnHelpMain.SuspendLayout();
            pnHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbWindHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbWeightHelp)).BeginInit();
            menu.SuspendLayout();
            pnLeft.SuspendLayout();
            pnCommonData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudSpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudLenthConsoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvIntermediateProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudIntermediateProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudRivetTopCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvRivetTopInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudCoefAero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindDeflect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudStepTopWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudStepTopWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvTopProfilesInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudWeightCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nudHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // lvInput
            // 
            lvInput.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            lvInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            colName,
            colValue});
            lvInput.Dock = System.Windows.Forms.DockStyle.Top;
            lvInput.ForeColor = System.Drawing.Color.White;
            lvInput.FullRowSelect = true;
            lvInput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvInput.HideSelection = false;
            lvInput.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            lvInput.LabelWrap = false;
            lvInput.Location = new System.Drawing.Point(2, 1085);
            lvInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            lvInput.MultiSelect = false;
            lvInput.Name = "lvInput";
            lvInput.ShowItemToolTips = true;
            lvInput.Size = new System.Drawing.Size(333, 250);
            lvInput.TabIndex = 0;
            lvInput.UseCompatibleStateImageBehavior = false;
            lvInput.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            colName.Text = "Наименование";
            colName.Width = 200;
            // 
            // colValue
            // 
            colValue.Text = "Значение";
            colValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colValue.Width = 130;
            // 
            // pnResults
            // 
            pnResults.AutoSize = true;
            pnResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnResults.ColumnCount = 2;
            pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnResults.Controls.Add(pnOkCancel, 0, 4);
            pnResults.Controls.Add(dgvRivetResults, 0, 3);
            pnResults.Controls.Add(btRivets, 0, 2);
            pnResults.Controls.Add(dgvProfileResults, 0, 1);
            pnResults.Controls.Add(btProfile, 0, 0);
            pnResults.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnResults.Location = new System.Drawing.Point(0, 384);
            pnResults.Margin = new System.Windows.Forms.Padding(0);
            pnResults.Name = "pnResults";
            pnResults.RowCount = 5;
            pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnResults.Size = new System.Drawing.Size(815, 284);
            pnResults.TabIndex = 0;
            // 
            // pnOkCancel
            // 
            pnOkCancel.AutoSize = true;
            pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnOkCancel.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            pnResults.SetColumnSpan(pnOkCancel, 10);
            pnOkCancel.Controls.Add(btCancel);
            pnOkCancel.Controls.Add(btOk);
            pnOkCancel.Controls.Add(btSaveAs);
            pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            pnOkCancel.Location = new System.Drawing.Point(0, 250);
            pnOkCancel.Margin = new System.Windows.Forms.Padding(0);
            pnOkCancel.Name = "pnOkCancel";
            pnOkCancel.Size = new System.Drawing.Size(815, 34);
            pnOkCancel.TabIndex = 0;
            // 
            // btCancel
            // 
            btCancel.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            btCancel.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            btCancel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            btCancel.Checked = false;
            btCancel.ForeColor = System.Drawing.Color.Gainsboro;
            btCancel.Image = null;
            btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btCancel.InnerButtonVisible = false;
            btCancel.IsProgressive = false;
            btCancel.Location = new System.Drawing.Point(712, 3);
            btCancel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            btCancel.Name = "btCancel";
            btCancel.OpeningControls = null;
            btCancel.Size = new System.Drawing.Size(100, 28);
            btCancel.TabIndex = 0;
            btCancel.Text = "Отмена";
            btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btCancel.Click += this.btCancel_Click;
            // 
            // btOk
            // 
            btOk.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            btOk.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            btOk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            btOk.Checked = false;
            btOk.ForeColor = System.Drawing.Color.Gainsboro;
            btOk.Image = null;
            btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btOk.InnerButtonVisible = false;
            btOk.IsProgressive = false;
            btOk.Location = new System.Drawing.Point(459, 3);
            btOk.Name = "btOk";
            btOk.OpeningControls = null;
            btOk.Size = new System.Drawing.Size(250, 28);
            btOk.TabIndex = 1;
            btOk.Text = "Сохранить изменения в текущей схеме";
            btOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btOk.Click += this.btOk_Click;
            // 
            // dgvRivetResults
            // 
            dgvRivetResults.AllowUserToAddRows = false;
            dgvRivetResults.AllowUserToDeleteRows = false;
            dgvRivetResults.AllowUserToResizeColumns = false;
            dgvRivetResults.AllowUserToResizeRows = false;
            dgvRivetResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvRivetResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvRivetResults.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dgvRivetResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvRivetResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle49;
            dgvRivetResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRivetResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn1,
            colRivetBracketsShear,
            colRivetBracketsСrumple,
            colRivetBracketsTensile});
            pnResults.SetColumnSpan(dgvRivetResults, 2);
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle53.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvRivetResults.DefaultCellStyle = dataGridViewCellStyle53;
            dgvRivetResults.Dock = System.Windows.Forms.DockStyle.Top;
            dgvRivetResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvRivetResults.GridColor = System.Drawing.Color.Black;
            dgvRivetResults.Location = new System.Drawing.Point(0, 150);
            dgvRivetResults.Margin = new System.Windows.Forms.Padding(0);
            dgvRivetResults.MultiSelect = false;
            dgvRivetResults.Name = "dgvRivetResults";
            dgvRivetResults.RowHeadersVisible = false;
            dgvRivetResults.RowHeadersWidth = 51;
            dgvRivetResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgvRivetResults.Size = new System.Drawing.Size(815, 100);
            dgvRivetResults.TabIndex = 28;
            dgvRivetResults.VirtualMode = true;
            dgvRivetResults.CellValueNeeded += this.dgvRivets_CellValueNeeded;
            dgvRivetResults.DataError += this.dgv_DataError;
            dgvRivetResults.EditingControlShowing += this.dgv_EditingControlShowing;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "№";
            dataGridViewTextBoxColumn1.MinimumWidth = 6;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn1.ToolTipText = "Позиция кронштейна";
            // 
            // colRivetBracketsShear
            // 
            colRivetBracketsShear.HeaderText = "Ns, кН";
            colRivetBracketsShear.MinimumWidth = 6;
            colRivetBracketsShear.Name = "colRivetBracketsShear";
            colRivetBracketsShear.ReadOnly = true;
            colRivetBracketsShear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colRivetBracketsShear.ToolTipText = "Усилия на срез в заклепке (саморезах)";
            // 
            // colRivetBracketsСrumple
            // 
            colRivetBracketsСrumple.HeaderText = "Nсм, кН";
            colRivetBracketsСrumple.MinimumWidth = 6;
            colRivetBracketsСrumple.Name = "colRivetBracketsСrumple";
            colRivetBracketsСrumple.ReadOnly = true;
            colRivetBracketsСrumple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colRivetBracketsСrumple.ToolTipText = "Усилия смятие в креплении профиля к кронштейну";
            // 
            // colRivetBracketsTensile
            // 
            colRivetBracketsTensile.HeaderText = "Ntr, кН";
            colRivetBracketsTensile.MinimumWidth = 6;
            colRivetBracketsTensile.Name = "colRivetBracketsTensile";
            colRivetBracketsTensile.ReadOnly = true;
            colRivetBracketsTensile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colRivetBracketsTensile.ToolTipText = "Усилия на разрыв в заклепке (саморезах)";
            // 
            // btRivets
            // 
            btRivets.BackColor = System.Drawing.Color.DeepSkyBlue;
            btRivets.BorderColor = System.Drawing.Color.Black;
            btRivets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btRivets.Checked = false;
            pnResults.SetColumnSpan(btRivets, 2);
            btRivets.Dock = System.Windows.Forms.DockStyle.Top;
            btRivets.Image = null;
            btRivets.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btRivets.InnerButtonVisible = false;
            btRivets.IsProgressive = false;
            btRivets.Location = new System.Drawing.Point(0, 125);
            btRivets.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btRivets.Name = "btRivets";
            btRivets.OpeningControls = null;
            btRivets.OpenOnClick = true;
            btRivets.Size = new System.Drawing.Size(814, 24);
            btRivets.TabIndex = 27;
            btRivets.Text = "Соединение с вертикальным профилем";
            btRivets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvProfileResults
            // 
            dgvProfileResults.AllowUserToAddRows = false;
            dgvProfileResults.AllowUserToDeleteRows = false;
            dgvProfileResults.AllowUserToResizeColumns = false;
            dgvProfileResults.AllowUserToResizeRows = false;
            dgvProfileResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvProfileResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvProfileResults.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dgvProfileResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle54.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle54.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle54.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle54.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvProfileResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle54;
            dgvProfileResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProfileResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colVProfileNum,
            colVProfileSpan,
            colNzVProfile,
            colMomentVProfile,
            colStressVProfile,
            colDeflectVProfile,
            colDeflectWind});
            pnResults.SetColumnSpan(dgvProfileResults, 2);
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle55.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvProfileResults.DefaultCellStyle = dataGridViewCellStyle55;
            dgvProfileResults.Dock = System.Windows.Forms.DockStyle.Top;
            dgvProfileResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvProfileResults.GridColor = System.Drawing.Color.Black;
            dgvProfileResults.Location = new System.Drawing.Point(0, 25);
            dgvProfileResults.Margin = new System.Windows.Forms.Padding(0);
            dgvProfileResults.MultiSelect = false;
            dgvProfileResults.Name = "dgvProfileResults";
            dgvProfileResults.RowHeadersVisible = false;
            dgvProfileResults.RowHeadersWidth = 51;
            dgvProfileResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgvProfileResults.Size = new System.Drawing.Size(815, 100);
            dgvProfileResults.TabIndex = 18;
            dgvProfileResults.VirtualMode = true;
            dgvProfileResults.CellValueNeeded += this.dgvProfile_CellValueNeeded;
            dgvProfileResults.CellValuePushed += this.dgvProfile_CellValuePushed;
            dgvProfileResults.EditingControlShowing += this.dgv_EditingControlShowing;
            // 
            // colVProfileNum
            // 
            colVProfileNum.HeaderText = "Пролет";
            colVProfileNum.MinimumWidth = 6;
            colVProfileNum.Name = "colVProfileNum";
            colVProfileNum.ReadOnly = true;
            colVProfileNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colVProfileNum.ToolTipText = "Обозначение пролета или консоли";
            // 
            // colVProfileSpan
            // 
            colVProfileSpan.HeaderText = "L, м";
            colVProfileSpan.MinimumWidth = 6;
            colVProfileSpan.Name = "colVProfileSpan";
            colVProfileSpan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colVProfileSpan.ToolTipText = "Длина пролета или консоли, м";
            // 
            // colNzVProfile
            // 
            colNzVProfile.HeaderText = "Mz, кН·м";
            colNzVProfile.MinimumWidth = 6;
            colNzVProfile.Name = "colNzVProfile";
            colNzVProfile.ReadOnly = true;
            colNzVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colNzVProfile.ToolTipText = "Момент от вертикальной нагрузки в профиле, кН*м";
            // 
            // colMomentVProfile
            // 
            colMomentVProfile.HeaderText = "My, кН·м";
            colMomentVProfile.MinimumWidth = 6;
            colMomentVProfile.Name = "colMomentVProfile";
            colMomentVProfile.ReadOnly = true;
            colMomentVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colMomentVProfile.ToolTipText = "Момент от ветровой нагрузки в профиле, кН*м";
            // 
            // colStressVProfile
            // 
            colStressVProfile.HeaderText = "σ, МПа";
            colStressVProfile.MinimumWidth = 6;
            colStressVProfile.Name = "colStressVProfile";
            colStressVProfile.ReadOnly = true;
            colStressVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colStressVProfile.ToolTipText = "Напряжение в профиле, МПа";
            // 
            // colDeflectVProfile
            // 
            colDeflectVProfile.HeaderText = "fz, см";
            colDeflectVProfile.MinimumWidth = 6;
            colDeflectVProfile.Name = "colDeflectVProfile";
            colDeflectVProfile.ReadOnly = true;
            colDeflectVProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colDeflectVProfile.ToolTipText = "Прогиб от вертикальной нагрузки в профиле, см";
            // 
            // colDeflectWind
            // 
            colDeflectWind.HeaderText = "fy, см";
            colDeflectWind.MinimumWidth = 6;
            colDeflectWind.Name = "colDeflectWind";
            colDeflectWind.ReadOnly = true;
            colDeflectWind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colDeflectWind.ToolTipText = "Прогиб от ветровой нагрузки в профиле, см";
            // 
            // btProfile
            // 
            btProfile.BackColor = System.Drawing.Color.Red;
            btProfile.BorderColor = System.Drawing.Color.Black;
            btProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btProfile.Checked = false;
            pnResults.SetColumnSpan(btProfile, 2);
            btProfile.Dock = System.Windows.Forms.DockStyle.Top;
            btProfile.Image = null;
            btProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btProfile.InnerButtonVisible = false;
            btProfile.IsProgressive = false;
            btProfile.Location = new System.Drawing.Point(0, 0);
            btProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btProfile.Name = "btProfile";
            btProfile.OpeningControls = null;
            btProfile.OpenOnClick = true;
            btProfile.Size = new System.Drawing.Size(814, 24);
            btProfile.TabIndex = 0;
            btProfile.Text = "Профиль";
            btProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ppcResultsOrNoData
            // 
            ppcResultsOrNoData.Controls.Add(pnResultMain);
            ppcResultsOrNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            ppcResultsOrNoData.Location = new System.Drawing.Point(369, 81);
            ppcResultsOrNoData.Name = "ppcResultsOrNoData";
            ppcResultsOrNoData.PanelPages = new System.Windows.Forms.Panel[] {
        pnNoDataMain,
        pnResultMain};
            ppcResultsOrNoData.SelectedIndex = 1;
            ppcResultsOrNoData.SelectedPanel = pnResultMain;
            ppcResultsOrNoData.Size = new System.Drawing.Size(815, 668);
            ppcResultsOrNoData.TabIndex = 23;
            // 
            // pnResultMain
            // 
            pnResultMain.Controls.Add(editor);
            pnResultMain.Controls.Add(pnResults);
            pnResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnResultMain.Location = new System.Drawing.Point(0, 0);
            pnResultMain.Name = "pnResultMain";
            pnResultMain.Size = new System.Drawing.Size(815, 668);
            pnResultMain.TabIndex = 0;
            // 
            // editor
            // 
            editor.AllowDrop = true;
            editor.CanEdit = true;
            editor.ChangingBeamNum = -1;
            editor.ChangingBracketPos = -1;
            editor.Dock = System.Windows.Forms.DockStyle.Fill;
            editor.IsClosed = false;
            editor.IsShowBad = false;
            editor.IsShowMZero = false;
            editor.IsShowValue = false;
            editor.IsSummer = true;
            editor.IsWinter = true;
            editor.Location = new System.Drawing.Point(0, 0);
            editor.Name = "editor";
            editor.NoFocusedControls = null;
            editor.NoFocusedMenuItem = null;
            editor.Size = new System.Drawing.Size(815, 384);
            editor.TabIndex = 22;
            // 
            // pnNoDataMain
            // 
            pnNoDataMain.AutoScroll = true;
            pnNoDataMain.AutoSize = true;
            pnNoDataMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnNoDataMain.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            pnNoDataMain.Controls.Add(pnNoData);
            pnNoDataMain.Controls.Add(splitter1);
            pnNoDataMain.Controls.Add(pnHelpMain);
            pnNoDataMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnNoDataMain.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            pnNoDataMain.Location = new System.Drawing.Point(0, 0);
            pnNoDataMain.Name = "pnNoDataMain";
            pnNoDataMain.Padding = new System.Windows.Forms.Padding(3);
            pnNoDataMain.Size = new System.Drawing.Size(815, 633);
            pnNoDataMain.TabIndex = 19;
            // 
            // pnNoData
            // 
            pnNoData.AutoScroll = true;
            pnNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnNoData.Controls.Add(lbErrorMain);
            pnNoData.Controls.Add(lbTopProfileError);
            pnNoData.Controls.Add(lbTopProfilesLoadError);
            pnNoData.Controls.Add(lbTopWindError);
            pnNoData.Controls.Add(lbTopIntermediaError);
            pnNoData.Controls.Add(lbTopWeightError);
            pnNoData.Controls.Add(lbWindError);
            pnNoData.Controls.Add(lbWindDeflectError);
            pnNoData.Controls.Add(lbCoefAeroError);
            pnNoData.Controls.Add(lbWeightError);
            pnNoData.Controls.Add(lbLengthError);
            pnNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            pnNoData.Font = new System.Drawing.Font("Tahoma", 11F);
            pnNoData.Location = new System.Drawing.Point(3, 3);
            pnNoData.Name = "pnNoData";
            pnNoData.Size = new System.Drawing.Size(809, 323);
            pnNoData.TabIndex = 28;
            // 
            // lbErrorMain
            // 
            lbErrorMain.AutoSize = true;
            pnNoData.SetFlowBreak(lbErrorMain, true);
            lbErrorMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            lbErrorMain.Location = new System.Drawing.Point(3, 3);
            lbErrorMain.Margin = new System.Windows.Forms.Padding(3);
            lbErrorMain.Name = "lbErrorMain";
            lbErrorMain.Size = new System.Drawing.Size(122, 18);
            lbErrorMain.TabIndex = 0;
            lbErrorMain.Text = "Заполните поля:";
            // 
            // lbTopProfileError
            // 
            lbTopProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbTopProfileError.AutoSize = true;
            pnNoData.SetFlowBreak(lbTopProfileError, true);
            lbTopProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopProfileError.Location = new System.Drawing.Point(3, 27);
            lbTopProfileError.Margin = new System.Windows.Forms.Padding(3);
            lbTopProfileError.Name = "lbTopProfileError";
            lbTopProfileError.Size = new System.Drawing.Size(70, 18);
            lbTopProfileError.TabIndex = 19;
            lbTopProfileError.TabStop = true;
            lbTopProfileError.Text = "Профиль";
            lbTopProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopProfileError.LinkClicked += this.lbProfileError_LinkClicked;
            // 
            // lbTopProfilesLoadError
            // 
            lbTopProfilesLoadError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbTopProfilesLoadError.AutoSize = true;
            pnNoData.SetFlowBreak(lbTopProfilesLoadError, true);
            lbTopProfilesLoadError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopProfilesLoadError.Location = new System.Drawing.Point(3, 51);
            lbTopProfilesLoadError.Margin = new System.Windows.Forms.Padding(3);
            lbTopProfilesLoadError.Name = "lbTopProfilesLoadError";
            lbTopProfilesLoadError.Size = new System.Drawing.Size(156, 18);
            lbTopProfilesLoadError.TabIndex = 22;
            lbTopProfilesLoadError.TabStop = true;
            lbTopProfilesLoadError.Text = "Нагрузка на профиль";
            lbTopProfilesLoadError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopProfilesLoadError.LinkClicked += this.LbTopProfilesLoadError_LinkClicked;
            // 
            // lbTopWindError
            // 
            lbTopWindError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbTopWindError.AutoSize = true;
            pnNoData.SetFlowBreak(lbTopWindError, true);
            lbTopWindError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopWindError.Location = new System.Drawing.Point(3, 75);
            lbTopWindError.Margin = new System.Windows.Forms.Padding(3);
            lbTopWindError.Name = "lbTopWindError";
            lbTopWindError.Size = new System.Drawing.Size(324, 18);
            lbTopWindError.TabIndex = 21;
            lbTopWindError.TabStop = true;
            lbTopWindError.Text = "Высота грузовой площади ветровой нагрузки";
            lbTopWindError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopWindError.LinkClicked += this.lbStepTopProfilesError_LinkClicked;
            // 
            // lbTopIntermediaError
            // 
            lbTopIntermediaError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbTopIntermediaError.AutoSize = true;
            pnNoData.SetFlowBreak(lbTopIntermediaError, true);
            lbTopIntermediaError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopIntermediaError.Location = new System.Drawing.Point(3, 99);
            lbTopIntermediaError.Margin = new System.Windows.Forms.Padding(3);
            lbTopIntermediaError.Name = "lbTopIntermediaError";
            lbTopIntermediaError.Size = new System.Drawing.Size(345, 18);
            lbTopIntermediaError.TabIndex = 23;
            lbTopIntermediaError.TabStop = true;
            lbTopIntermediaError.Text = "Коэффициент неразрезности ветровой нагрузки";
            lbTopIntermediaError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopIntermediaError.LinkClicked += this.lbIntermediaProfileError_LinkClicked;
            // 
            // lbTopWeightError
            // 
            lbTopWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbTopWeightError.AutoSize = true;
            pnNoData.SetFlowBreak(lbTopWeightError, true);
            lbTopWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopWeightError.Location = new System.Drawing.Point(3, 123);
            lbTopWeightError.Margin = new System.Windows.Forms.Padding(3);
            lbTopWeightError.Name = "lbTopWeightError";
            lbTopWeightError.Size = new System.Drawing.Size(355, 18);
            lbTopWeightError.TabIndex = 20;
            lbTopWeightError.TabStop = true;
            lbTopWeightError.Text = "Высота грузовой площади вертикальной нагрузки";
            lbTopWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbTopWeightError.LinkClicked += this.lbHeightFacingError_LinkClicked;
            // 
            // lbWindError
            // 
            lbWindError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbWindError.AutoSize = true;
            pnNoData.SetFlowBreak(lbWindError, true);
            lbWindError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbWindError.Location = new System.Drawing.Point(3, 147);
            lbWindError.Margin = new System.Windows.Forms.Padding(3);
            lbWindError.Name = "lbWindError";
            lbWindError.Size = new System.Drawing.Size(779, 18);
            lbWindError.TabIndex = 24;
            lbWindError.TabStop = true;
            lbWindError.Text = "Расчетная ветровая нагрузка (ветровая нагрузка, используемая для расчета первого предельного состо" + "яния)";
            lbWindError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbWindError.LinkClicked += this.lbWindError_LinkClicked;
            // 
            // lbWindDeflectError
            // 
            lbWindDeflectError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbWindDeflectError.AutoSize = true;
            pnNoData.SetFlowBreak(lbWindDeflectError, true);
            lbWindDeflectError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbWindDeflectError.Location = new System.Drawing.Point(3, 171);
            lbWindDeflectError.Margin = new System.Windows.Forms.Padding(3);
            lbWindDeflectError.Name = "lbWindDeflectError";
            lbWindDeflectError.Size = new System.Drawing.Size(729, 36);
            lbWindDeflectError.TabIndex = 25;
            lbWindDeflectError.TabStop = true;
            lbWindDeflectError.Text = "Нормативная ветровая нагрузка (ветровая нагрузка, используемая для расчета второго" + "  " + "предел" + "ьн" + "ого состояния)";
            lbWindDeflectError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbWindDeflectError.LinkClicked += this.lbWindDeflectError_LinkClicked;
            // 
            // lbCoefAeroError
            // 
            lbCoefAeroError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbCoefAeroError.AutoSize = true;
            pnNoData.SetFlowBreak(lbCoefAeroError, true);
            lbCoefAeroError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbCoefAeroError.Location = new System.Drawing.Point(3, 213);
            lbCoefAeroError.Margin = new System.Windows.Forms.Padding(3);
            lbCoefAeroError.Name = "lbCoefAeroError";
            lbCoefAeroError.Size = new System.Drawing.Size(236, 18);
            lbCoefAeroError.TabIndex = 26;
            lbCoefAeroError.TabStop = true;
            lbCoefAeroError.Text = "Аэродинамический коэффициент";
            lbCoefAeroError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbCoefAeroError.LinkClicked += this.lbCoefAeroError_LinkClicked;
            // 
            // lbWeightError
            // 
            lbWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbWeightError.AutoSize = true;
            pnNoData.SetFlowBreak(lbWeightError, true);
            lbWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbWeightError.Location = new System.Drawing.Point(3, 237);
            lbWeightError.Margin = new System.Windows.Forms.Padding(3);
            lbWeightError.Name = "lbWeightError";
            lbWeightError.Size = new System.Drawing.Size(109, 18);
            lbWeightError.TabIndex = 5;
            lbWeightError.TabStop = true;
            lbWeightError.Text = "Вес облицовки";
            lbWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbWeightError.LinkClicked += this.lbWeightError_LinkClicked;
            // 
            // lbLengthError
            // 
            lbLengthError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            lbLengthError.AutoSize = true;
            lbLengthError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            lbLengthError.Location = new System.Drawing.Point(3, 261);
            lbLengthError.Margin = new System.Windows.Forms.Padding(3);
            lbLengthError.Name = "lbLengthError";
            lbLengthError.Size = new System.Drawing.Size(111, 18);
            lbLengthError.TabIndex = 27;
            lbLengthError.TabStop = true;
            lbLengthError.Text = "Длина пролёта";
            lbLengthError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            lbLengthError.LinkClicked += this.LbLengthError_LinkClicked_1;
            // 
            // splitter1
            // 
            splitter1.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            splitter1.Location = new System.Drawing.Point(3, 326);
            splitter1.Margin = new System.Windows.Forms.Padding(0);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(809, 4);
            splitter1.TabIndex = 27;
            splitter1.TabStop = false;
            // 
            // pnHelpMain
            // 
            pnHelpMain.Controls.Add(pnHelp);
            pnHelpMain.Controls.Add(lbHelpTitle);
            pnHelpMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnHelpMain.Location = new System.Drawing.Point(3, 330);
            pnHelpMain.Name = "pnHelpMain";
            pnHelpMain.Size = new System.Drawing.Size(809, 300);
            pnHelpMain.TabIndex = 4;
            // 
            // pnHelp
            // 
            pnHelp.AutoScroll = true;
            pnHelp.ColumnCount = 3;
            pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            pnHelp.Controls.Add(pictureBox3, 2, 1);
            pnHelp.Controls.Add(label3, 2, 0);
            pnHelp.Controls.Add(pbWindHelp, 1, 1);
            pnHelp.Controls.Add(label2, 1, 0);
            pnHelp.Controls.Add(label1, 0, 0);
            pnHelp.Controls.Add(pbWeightHelp, 0, 1);
            pnHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            pnHelp.Location = new System.Drawing.Point(0, 35);
            pnHelp.Name = "pnHelp";
            pnHelp.RowCount = 2;
            pnHelp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnHelp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            pnHelp.Size = new System.Drawing.Size(809, 265);
            pnHelp.TabIndex = 29;
            // 
            // pictureBox3
            // 
            pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox3.Image = (System.Drawing.Image)(resources.GetObject("pictureBox3.Image"));
            pictureBox3.Location = new System.Drawing.Point(538, 63);
            pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(271, 202);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 5;
            pictureBox3.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.AliceBlue;
            label3.Location = new System.Drawing.Point(541, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(265, 63);
            label3.TabIndex = 4;
            label3.Text = "Определение коэффициента неразрезности для ветровой нагрузки";
            label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbWindHelp
            // 
            pbWindHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            pbWindHelp.Image = MelteRio.UI.Properties.Resources.H_Wind_Top;
            pbWindHelp.Location = new System.Drawing.Point(269, 63);
            pbWindHelp.Margin = new System.Windows.Forms.Padding(0);
            pbWindHelp.Name = "pbWindHelp";
            pbWindHelp.Size = new System.Drawing.Size(269, 202);
            pbWindHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbWindHelp.TabIndex = 3;
            pbWindHelp.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            label2.ForeColor = System.Drawing.Color.AliceBlue;
            label2.Location = new System.Drawing.Point(272, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(263, 63);
            label2.TabIndex = 2;
            label2.Text = "Определение высоты грузовой площади ветровой нагрузки";
            label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.AliceBlue;
            label1.Location = new System.Drawing.Point(3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(263, 63);
            label1.TabIndex = 0;
            label1.Text = "Определение высоты грузовой площади весовой нагрузки";
            label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbWeightHelp
            // 
            pbWeightHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            pbWeightHelp.Image = MelteRio.UI.Properties.Resources.H_Weight_Top;
            pbWeightHelp.Location = new System.Drawing.Point(0, 63);
            pbWeightHelp.Margin = new System.Windows.Forms.Padding(0);
            pbWeightHelp.Name = "pbWeightHelp";
            pbWeightHelp.Size = new System.Drawing.Size(269, 202);
            pbWeightHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbWeightHelp.TabIndex = 1;
            pbWeightHelp.TabStop = false;
            // 
            // lbHelpTitle
            // 
            lbHelpTitle.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            lbHelpTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lbHelpTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbHelpTitle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            lbHelpTitle.Location = new System.Drawing.Point(0, 0);
            lbHelpTitle.Name = "lbHelpTitle";
            lbHelpTitle.Padding = new System.Windows.Forms.Padding(5);
            lbHelpTitle.Size = new System.Drawing.Size(809, 35);
            lbHelpTitle.TabIndex = 4;
            lbHelpTitle.Text = "Справка";
            // 
            // menu
            // 
            menu.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btIsWind,
            btIsIntermedia,
            btIsWeigth,
            btCalcType,
            btZone,
            btMaximize,
            btIsShowBad,
            btIsShowValues,
            btPeriod,
            btUndo,
            btRedo});
            menu.Location = new System.Drawing.Point(0, 26);
            menu.Name = "menu";
            menu.Size = new System.Drawing.Size(1184, 55);
            menu.TabIndex = 23;
            menu.Text = "menu";
            // 
            // btIsWind
            // 
            btIsWind.ForeColor = System.Drawing.Color.White;
            btIsWind.Image = MelteRio.UI.Properties.Resources.WindWhite;
            btIsWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btIsWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            btIsWind.Name = "btIsWind";
            btIsWind.Size = new System.Drawing.Size(90, 52);
            btIsWind.Text = "Ветер";
            btIsWind.ToolTipText = "Укажите действует ли на профиль ветровая нагрузка";
            btIsWind.Click += this.chbTopWind_CheckedChanged;
            // 
            // btIsIntermedia
            // 
            btIsIntermedia.ForeColor = System.Drawing.Color.White;
            btIsIntermedia.Image = MelteRio.UI.Properties.Resources.IntermediaTop;
            btIsIntermedia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btIsIntermedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            btIsIntermedia.Name = "btIsIntermedia";
            btIsIntermedia.Size = new System.Drawing.Size(86, 52);
            btIsIntermedia.Text = "Кнер";
            btIsIntermedia.ToolTipText = "Укажите является ли профиль промежуточным и назначьте при необходимости коэффици" + "ент неразрезности.\r\nНеобходимо в случае крепления одной плиты облицовки на три и" + " более горизонтальных профиля";
            btIsIntermedia.Click += this.chbTopIntermediaWind_CheckedChanged;
            // 
            // btIsWeigth
            // 
            btIsWeigth.ForeColor = System.Drawing.Color.White;
            btIsWeigth.Image = MelteRio.UI.Properties.Resources.weight;
            btIsWeigth.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btIsWeigth.ImageTransparentColor = System.Drawing.Color.Magenta;
            btIsWeigth.Name = "btIsWeigth";
            btIsWeigth.Size = new System.Drawing.Size(83, 52);
            btIsWeigth.Text = "Вес      ";
            btIsWeigth.ToolTipText = "Укажите действует ли на профиль весовая нагрузка";
            btIsWeigth.Click += this.chbTopWeight_CheckedChanged;
            // 
            // btCalcType
            // 
            btCalcType.DefaultForeColore = System.Drawing.Color.White;
            btCalcType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btFemFormula,
            btFormula,
            btFem});
            btCalcType.ForeColor = System.Drawing.Color.White;
            btCalcType.Image = MelteRio.UI.Properties.Resources.Formula;
            btCalcType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btCalcType.ImageTransparentColor = System.Drawing.Color.Magenta;
            btCalcType.Name = "btCalcType";
            btCalcType.Size = new System.Drawing.Size(108, 52);
            btCalcType.Text = "Расчёт";
            // 
            // btFemFormula
            // 
            btFemFormula.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btFemFormula.Checked = true;
            btFemFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            btFemFormula.DefaultForeColore = System.Drawing.Color.White;
            btFemFormula.ForeColor = System.Drawing.Color.White;
            btFemFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btFemFormula.Name = "btFemFormula";
            btFemFormula.Size = new System.Drawing.Size(454, 22);
            btFemFormula.Text = "По формулам и по методу конечных элементов (нужен перерасчёт)";
            btFemFormula.Click += this.BtFemFormula_Click;
            // 
            // btFormula
            // 
            btFormula.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btFormula.DefaultForeColore = System.Drawing.Color.White;
            btFormula.ForeColor = System.Drawing.Color.White;
            btFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btFormula.Name = "btFormula";
            btFormula.Size = new System.Drawing.Size(454, 22);
            btFormula.Text = "По формулам (нужен перерасчёт)";
            btFormula.Click += this.btFormula_Click;
            // 
            // btFem
            // 
            btFem.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btFem.DefaultForeColore = System.Drawing.Color.White;
            btFem.ForeColor = System.Drawing.Color.White;
            btFem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btFem.Name = "btFem";
            btFem.Size = new System.Drawing.Size(454, 22);
            btFem.Text = "Только по методу конечных элементов";
            btFem.Click += this.btFem_Click;
            // 
            // btZone
            // 
            btZone.DefaultForeColore = System.Drawing.Color.White;
            btZone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btNormZone,
            btAngleZone});
            btZone.ForeColor = System.Drawing.Color.White;
            btZone.Image = MelteRio.UI.Properties.Resources.Norm;
            btZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            btZone.Name = "btZone";
            btZone.Size = new System.Drawing.Size(82, 52);
            btZone.Text = "Зона";
            // 
            // btNormZone
            // 
            btNormZone.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btNormZone.DefaultForeColore = System.Drawing.Color.White;
            btNormZone.ForeColor = System.Drawing.Color.White;
            btNormZone.Image = MelteRio.UI.Properties.Resources.Norm;
            btNormZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btNormZone.Name = "btNormZone";
            btNormZone.Size = new System.Drawing.Size(134, 38);
            btNormZone.Text = "Рядовая";
            btNormZone.Click += this.BtNormZone_Click;
            // 
            // btAngleZone
            // 
            btAngleZone.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btAngleZone.DefaultForeColore = System.Drawing.Color.White;
            btAngleZone.ForeColor = System.Drawing.Color.White;
            btAngleZone.Image = MelteRio.UI.Properties.Resources.Angle;
            btAngleZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btAngleZone.Name = "btAngleZone";
            btAngleZone.Size = new System.Drawing.Size(134, 38);
            btAngleZone.Text = "Угловая";
            btAngleZone.Click += this.BtAngleZone_Click;
            // 
            // btMaximize
            // 
            btMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btMaximize.AutoSize = false;
            btMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btMaximize.Image = MelteRio.UI.Properties.Resources.Maximize;
            btMaximize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btMaximize.ImageTransparentColor = System.Drawing.Color.Magenta;
            btMaximize.Name = "btMaximize";
            btMaximize.Size = new System.Drawing.Size(48, 48);
            btMaximize.Text = "Развернуть";
            btMaximize.Click += this.BtMaximize_Click;
            // 
            // btIsShowBad
            // 
            btIsShowBad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btIsShowBad.AutoSize = false;
            btIsShowBad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btIsShowBad.Image = MelteRio.UI.Properties.Resources.ShowBad;
            btIsShowBad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btIsShowBad.ImageTransparentColor = System.Drawing.Color.Magenta;
            btIsShowBad.Name = "btIsShowBad";
            btIsShowBad.Size = new System.Drawing.Size(48, 48);
            btIsShowBad.Text = "Подсвечивать нагрузки, превышающие допустимые";
            btIsShowBad.Visible = false;
            btIsShowBad.Click += this.btIsShowBad_Click;
            // 
            // btIsShowValues
            // 
            btIsShowValues.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btIsShowValues.AutoSize = false;
            btIsShowValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btIsShowValues.Image = MelteRio.UI.Properties.Resources.ShowValue;
            btIsShowValues.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btIsShowValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            btIsShowValues.Name = "btIsShowValues";
            btIsShowValues.Size = new System.Drawing.Size(48, 48);
            btIsShowValues.Text = "Показать значения нагрузок на эпюрах";
            btIsShowValues.Click += this.btIsShowValues_Click;
            // 
            // btPeriod
            // 
            btPeriod.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btPeriod.DefaultForeColore = System.Drawing.Color.White;
            btPeriod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btSummerWinter,
            btSummer,
            btWinter});
            btPeriod.ForeColor = System.Drawing.Color.White;
            btPeriod.Image = MelteRio.UI.Properties.Resources.SummerWinter;
            btPeriod.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btPeriod.ImageTransparentColor = System.Drawing.Color.Magenta;
            btPeriod.Name = "btPeriod";
            btPeriod.Size = new System.Drawing.Size(97, 52);
            btPeriod.Text = "Период";
            // 
            // btSummerWinter
            // 
            btSummerWinter.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btSummerWinter.Checked = true;
            btSummerWinter.CheckState = System.Windows.Forms.CheckState.Checked;
            btSummerWinter.DefaultForeColore = System.Drawing.Color.White;
            btSummerWinter.ForeColor = System.Drawing.Color.White;
            btSummerWinter.Image = MelteRio.UI.Properties.Resources.SummerWinter;
            btSummerWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btSummerWinter.Name = "btSummerWinter";
            btSummerWinter.Size = new System.Drawing.Size(237, 38);
            btSummerWinter.Text = "Летний и зимний периоды";
            btSummerWinter.ToolTipText = "Показать максимальные нагрузки между летним и зимним периодом (для каждого эле" + "мента в отдельности)";
            btSummerWinter.Click += this.BtSummerWinter_Click;
            // 
            // btSummer
            // 
            btSummer.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btSummer.DefaultForeColore = System.Drawing.Color.White;
            btSummer.ForeColor = System.Drawing.Color.White;
            btSummer.Image = MelteRio.UI.Properties.Resources.Summer;
            btSummer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btSummer.Name = "btSummer";
            btSummer.Size = new System.Drawing.Size(237, 38);
            btSummer.Text = "Летний период";
            btSummer.ToolTipText = "Показать нагрузки в летний период";
            btSummer.Click += this.btSummer_Click;
            // 
            // btWinter
            // 
            btWinter.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btWinter.DefaultForeColore = System.Drawing.Color.White;
            btWinter.ForeColor = System.Drawing.Color.White;
            btWinter.Image = MelteRio.UI.Properties.Resources.Winter;
            btWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btWinter.Name = "btWinter";
            btWinter.Size = new System.Drawing.Size(237, 38);
            btWinter.Text = "Зимний период";
            btWinter.ToolTipText = "Показать нагрузки в зимний период";
            btWinter.Click += this.btWinter_Click;
            // 
            // btUndo
            // 
            btUndo.AutoSize = false;
            btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btUndo.Image = MelteRio.UI.Properties.Resources.Undo;
            btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            btUndo.Name = "btUndo";
            btUndo.Size = new System.Drawing.Size(30, 48);
            btUndo.ToolTipText = "Отменить действие";
            btUndo.Click += this.btUndo_Click;
            // 
            // btRedo
            // 
            btRedo.AutoSize = false;
            btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btRedo.Image = MelteRio.UI.Properties.Resources.Redo;
            btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            btRedo.Name = "btRedo";
            btRedo.Size = new System.Drawing.Size(30, 48);
            btRedo.ToolTipText = "Повторить действие";
            btRedo.Click += this.btRedo_Click;
            // 
            // lbNotation
            // 
            lbNotation.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            lbNotation.BorderColor = System.Drawing.Color.Black;
            lbNotation.Checked = false;
            lbNotation.Dock = System.Windows.Forms.DockStyle.Top;
            lbNotation.Image = null;
            lbNotation.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbNotation.InnerButtonVisible = false;
            lbNotation.IsButton = false;
            lbNotation.IsProgressive = false;
            lbNotation.Location = new System.Drawing.Point(0, 0);
            lbNotation.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbNotation.Name = "lbNotation";
            lbNotation.OpeningControls = null;
            lbNotation.Size = new System.Drawing.Size(1184, 26);
            lbNotation.TabIndex = 1;
            lbNotation.Text = "Схема";
            lbNotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnLeft
            // 
            pnLeft.AutoScroll = true;
            pnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnLeft.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            pnLeft.Controls.Add(lvInput);
            pnLeft.Controls.Add(pnCommonData);
            pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            pnLeft.Location = new System.Drawing.Point(0, 81);
            pnLeft.Name = "pnLeft";
            pnLeft.Padding = new System.Windows.Forms.Padding(2);
            pnLeft.Size = new System.Drawing.Size(354, 668);
            pnLeft.TabIndex = 2;
            // 
            // pnCommonData
            // 
            pnCommonData.AutoSize = true;
            pnCommonData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnCommonData.BackColor = System.Drawing.Color.Transparent;
            pnCommonData.ColumnCount = 2;
            pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.70604F));
            pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.29396F));
            pnCommonData.Controls.Add(cbProfile, 1, 0);
            pnCommonData.Controls.Add(nudSpanCount, 1, 16);
            pnCommonData.Controls.Add(lbSpanCount, 0, 16);
            pnCommonData.Controls.Add(nudLenthConsoles, 1, 15);
            pnCommonData.Controls.Add(btLengthConsoles, 0, 15);
            pnCommonData.Controls.Add(nudLength, 1, 14);
            pnCommonData.Controls.Add(btLengthsVProfiles, 0, 14);
            pnCommonData.Controls.Add(dgvIntermediateProfile, 0, 3);
            pnCommonData.Controls.Add(nudIntermediateProfile, 1, 2);
            pnCommonData.Controls.Add(btIntermediateProfile, 0, 2);
            pnCommonData.Controls.Add(lbRivetTopCount, 0, 19);
            pnCommonData.Controls.Add(nudRivetTopCount, 1, 19);
            pnCommonData.Controls.Add(dgvRivetTopInput, 0, 18);
            pnCommonData.Controls.Add(btRivetTopInput, 0, 17);
            pnCommonData.Controls.Add(nudCoefAero, 1, 8);
            pnCommonData.Controls.Add(lbCoefAero, 0, 8);
            pnCommonData.Controls.Add(nudWindDeflect, 1, 7);
            pnCommonData.Controls.Add(lbWindDeflect, 0, 7);
            pnCommonData.Controls.Add(nudWind, 1, 6);
            pnCommonData.Controls.Add(lbWind, 0, 6);
            pnCommonData.Controls.Add(nudStepTopWeight, 1, 10);
            pnCommonData.Controls.Add(lbTopWeight, 0, 10);
            pnCommonData.Controls.Add(nudStepTopWind, 1, 4);
            pnCommonData.Controls.Add(lbTopWind, 0, 4);
            pnCommonData.Controls.Add(dgvTopProfilesInput, 0, 1);
            pnCommonData.Controls.Add(btTopProfilesInput, 0, 0);
            pnCommonData.Controls.Add(nudWeightCoef, 1, 13);
            pnCommonData.Controls.Add(lbWeightCoef, 0, 13);
            pnCommonData.Controls.Add(nudWeight, 1, 11);
            pnCommonData.Controls.Add(dgvWeight, 0, 12);
            pnCommonData.Controls.Add(nudHeight, 1, 9);
            pnCommonData.Controls.Add(lbHeight, 0, 9);
            pnCommonData.Controls.Add(lbWindMain, 1, 5);
            pnCommonData.Controls.Add(btWindMain, 0, 5);
            pnCommonData.Controls.Add(btWeight, 0, 11);
            pnCommonData.Dock = System.Windows.Forms.DockStyle.Top;
            pnCommonData.Location = new System.Drawing.Point(2, 2);
            pnCommonData.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            pnCommonData.Name = "pnCommonData";
            pnCommonData.RowCount = 20;
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            pnCommonData.Size = new System.Drawing.Size(333, 1083);
            pnCommonData.TabIndex = 1;
            // 
            // cbProfile
            // 
            cbProfile.BackColor = System.Drawing.Color.White;
            cbProfile.Dock = System.Windows.Forms.DockStyle.Top;
            cbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cbProfile.FormattingEnabled = true;
            cbProfile.FrontColor = System.Drawing.Color.White;
            cbProfile.Location = new System.Drawing.Point(172, 0);
            cbProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            cbProfile.Name = "cbProfile";
            cbProfile.Size = new System.Drawing.Size(160, 24);
            cbProfile.TabIndex = 10;
            cbProfile.SelectedIndexChanged += this.cbProfile_SelectedIndexChanged;
            cbProfile.KeyDown += this.SelectableControls_KeyDown;
            // 
            // nudSpanCount
            // 
            nudSpanCount.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            nudSpanCount.DecimalPlacesMax = 0;
            nudSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            nudSpanCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nudSpanCount.InterceptArrowKeys = false;
            nudSpanCount.Location = new System.Drawing.Point(172, 910);
            nudSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudSpanCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            nudSpanCount.MeasureUnit = "пр";
            nudSpanCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            nudSpanCount.Name = "nudSpanCount";
            nudSpanCount.Size = new System.Drawing.Size(160, 23);
            nudSpanCount.TabIndex = 180;
            nudSpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudSpanCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            nudSpanCount.Visible = false;
            nudSpanCount.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbSpanCount
            // 
            lbSpanCount.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            lbSpanCount.BorderColor = System.Drawing.Color.Black;
            lbSpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbSpanCount.Checked = false;
            lbSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            lbSpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbSpanCount.Image = null;
            lbSpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSpanCount.InnerButtonVisible = false;
            lbSpanCount.IsButton = false;
            lbSpanCount.IsProgressive = false;
            lbSpanCount.Location = new System.Drawing.Point(0, 910);
            lbSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbSpanCount.Name = "lbSpanCount";
            lbSpanCount.OpeningControls = null;
            lbSpanCount.Size = new System.Drawing.Size(171, 23);
            lbSpanCount.TabIndex = 1183;
            lbSpanCount.TabStop = false;
            lbSpanCount.Text = "Кол-во пролетов";
            lbSpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSpanCount.Visible = false;
            // 
            // nudLenthConsoles
            // 
            nudLenthConsoles.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            nudLenthConsoles.DecimalPlacesMax = 3;
            nudLenthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            nudLenthConsoles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nudLenthConsoles.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            nudLenthConsoles.InterceptArrowKeys = false;
            nudLenthConsoles.Location = new System.Drawing.Point(172, 886);
            nudLenthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudLenthConsoles.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            nudLenthConsoles.MeasureUnit = "м";
            nudLenthConsoles.Name = "nudLenthConsoles";
            nudLenthConsoles.Size = new System.Drawing.Size(160, 23);
            nudLenthConsoles.TabIndex = 170;
            nudLenthConsoles.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudLenthConsoles.Visible = false;
            nudLenthConsoles.KeyDown += this.SelectableControls_KeyDown;
            // 
            // btLengthConsoles
            // 
            btLengthConsoles.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            btLengthConsoles.BorderColor = System.Drawing.Color.FromArgb(194, 194, 231);
            btLengthConsoles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btLengthConsoles.Checked = false;
            btLengthConsoles.Dock = System.Windows.Forms.DockStyle.Top;
            btLengthConsoles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btLengthConsoles.Image = null;
            btLengthConsoles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btLengthConsoles.InnerButtonVisible = false;
            btLengthConsoles.IsButton = false;
            btLengthConsoles.IsProgressive = false;
            btLengthConsoles.Location = new System.Drawing.Point(0, 886);
            btLengthConsoles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btLengthConsoles.Name = "btLengthConsoles";
            btLengthConsoles.OpeningControls = null;
            btLengthConsoles.Size = new System.Drawing.Size(171, 23);
            btLengthConsoles.TabIndex = 1172;
            btLengthConsoles.TabStop = false;
            btLengthConsoles.Text = "Консоли профиля, м";
            btLengthConsoles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btLengthConsoles.Visible = false;
            // 
            // nudLength
            // 
            nudLength.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            nudLength.DecimalPlacesMax = 3;
            nudLength.Dock = System.Windows.Forms.DockStyle.Top;
            nudLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            nudLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            nudLength.InterceptArrowKeys = false;
            nudLength.Location = new System.Drawing.Point(172, 862);
            nudLength.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudLength.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            nudLength.MeasureUnit = "м";
            nudLength.Name = "nudLength";
            nudLength.Size = new System.Drawing.Size(160, 23);
            nudLength.TabIndex = 160;
            nudLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudLength.ValueChanged += this.NudLength_ValueChanged;
            nudLength.KeyDown += this.SelectableControls_KeyDown;
            // 
            // btLengthsVProfiles
            // 
            btLengthsVProfiles.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            btLengthsVProfiles.BorderColor = System.Drawing.Color.Black;
            btLengthsVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btLengthsVProfiles.Checked = false;
            btLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            btLengthsVProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btLengthsVProfiles.Image = null;
            btLengthsVProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btLengthsVProfiles.InnerButtonVisible = false;
            btLengthsVProfiles.IsButton = false;
            btLengthsVProfiles.IsProgressive = false;
            btLengthsVProfiles.Location = new System.Drawing.Point(0, 862);
            btLengthsVProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btLengthsVProfiles.Name = "btLengthsVProfiles";
            btLengthsVProfiles.OpeningControls = null;
            btLengthsVProfiles.Size = new System.Drawing.Size(171, 23);
            btLengthsVProfiles.TabIndex = 1168;
            btLengthsVProfiles.TabStop = false;
            btLengthsVProfiles.Text = "Длина пролёта, м";
            btLengthsVProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvIntermediateProfile
            // 
            dgvIntermediateProfile.AllowUserToAddRows = false;
            dgvIntermediateProfile.AllowUserToDeleteRows = false;
            dgvIntermediateProfile.AllowUserToResizeColumns = false;
            dgvIntermediateProfile.AllowUserToResizeRows = false;
            dgvIntermediateProfile.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvIntermediateProfile.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvIntermediateProfile.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dgvIntermediateProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvIntermediateProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle57;
            dgvIntermediateProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvIntermediateProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column33,
            Column34,
            Column35});
            pnCommonData.SetColumnSpan(dgvIntermediateProfile, 2);
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvIntermediateProfile.DefaultCellStyle = dataGridViewCellStyle58;
            dgvIntermediateProfile.Dock = System.Windows.Forms.DockStyle.Top;
            dgvIntermediateProfile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvIntermediateProfile.GridColor = System.Drawing.Color.Gray;
            dgvIntermediateProfile.Location = new System.Drawing.Point(0, 248);
            dgvIntermediateProfile.Margin = new System.Windows.Forms.Padding(0);
            dgvIntermediateProfile.MultiSelect = false;
            dgvIntermediateProfile.Name = "dgvIntermediateProfile";
            dgvIntermediateProfile.RowHeadersVisible = false;
            dgvIntermediateProfile.RowHeadersWidth = 51;
            dgvIntermediateProfile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvIntermediateProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvIntermediateProfile.Size = new System.Drawing.Size(333, 147);
            dgvIntermediateProfile.TabIndex = 40;
            dgvIntermediateProfile.VirtualMode = true;
            dgvIntermediateProfile.CellContentClick += this.DgvIntermediateProfile_CellContentClick;
            dgvIntermediateProfile.Enter += this.dgv_Enter;
            dgvIntermediateProfile.KeyDown += this.SelectableControls_KeyDown;
            dgvIntermediateProfile.Leave += this.dgv_Leave;
            // 
            // Column33
            // 
            Column33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column33.HeaderText = "";
            Column33.MinimumWidth = 6;
            Column33.Name = "Column33";
            Column33.Width = 6;
            // 
            // Column34
            // 
            Column34.HeaderText = "Назначение профиля";
            Column34.MinimumWidth = 6;
            Column34.Name = "Column34";
            Column34.ReadOnly = true;
            Column34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column35
            // 
            Column35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column35.HeaderText = "Кнер";
            Column35.MinimumWidth = 75;
            Column35.Name = "Column35";
            Column35.ReadOnly = true;
            Column35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column35.Width = 75;
            // 
            // nudIntermediateProfile
            // 
            nudIntermediateProfile.DecimalPlacesMax = 3;
            nudIntermediateProfile.Dock = System.Windows.Forms.DockStyle.Top;
            nudIntermediateProfile.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            nudIntermediateProfile.InterceptArrowKeys = false;
            nudIntermediateProfile.Location = new System.Drawing.Point(172, 224);
            nudIntermediateProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudIntermediateProfile.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            nudIntermediateProfile.MeasureUnit = null;
            nudIntermediateProfile.Name = "nudIntermediateProfile";
            nudIntermediateProfile.Size = new System.Drawing.Size(160, 23);
            nudIntermediateProfile.TabIndex = 30;
            nudIntermediateProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudIntermediateProfile.ValueChanged += this.NudIntermediateProfile_ValueChanged;
            nudIntermediateProfile.KeyDown += this.SelectableControls_KeyDown;
            // 
            // btIntermediateProfile
            // 
            btIntermediateProfile.BackColor = System.Drawing.SystemColors.ControlLight;
            btIntermediateProfile.BorderColor = System.Drawing.Color.Black;
            btIntermediateProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btIntermediateProfile.Checked = false;
            btIntermediateProfile.Dock = System.Windows.Forms.DockStyle.Top;
            btIntermediateProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btIntermediateProfile.Image = null;
            btIntermediateProfile.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            btIntermediateProfile.InnerButtonVisible = false;
            btIntermediateProfile.IsProgressive = false;
            btIntermediateProfile.Location = new System.Drawing.Point(0, 224);
            btIntermediateProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btIntermediateProfile.Name = "btIntermediateProfile";
            btIntermediateProfile.OpeningControls = null;
            btIntermediateProfile.OpenOnClick = true;
            btIntermediateProfile.Size = new System.Drawing.Size(171, 23);
            btIntermediateProfile.TabIndex = 1165;
            btIntermediateProfile.TabStop = false;
            btIntermediateProfile.Text = "Кнер";
            btIntermediateProfile.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lbRivetTopCount
            // 
            lbRivetTopCount.BackColor = System.Drawing.Color.FromArgb(200, 120, 120);
            lbRivetTopCount.BorderColor = System.Drawing.Color.Black;
            lbRivetTopCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbRivetTopCount.Checked = false;
            lbRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            lbRivetTopCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbRivetTopCount.Image = null;
            lbRivetTopCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbRivetTopCount.InnerButtonVisible = false;
            lbRivetTopCount.IsButton = false;
            lbRivetTopCount.IsProgressive = false;
            lbRivetTopCount.Location = new System.Drawing.Point(0, 1059);
            lbRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbRivetTopCount.Name = "lbRivetTopCount";
            lbRivetTopCount.OpeningControls = null;
            lbRivetTopCount.Size = new System.Drawing.Size(171, 23);
            lbRivetTopCount.TabIndex = 1164;
            lbRivetTopCount.TabStop = false;
            lbRivetTopCount.Text = "Кол-во заклепок";
            lbRivetTopCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbRivetTopCount.Visible = false;
            // 
            // nudRivetTopCount
            // 
            nudRivetTopCount.BackColor = System.Drawing.Color.FromArgb(249, 240, 240);
            nudRivetTopCount.DecimalPlacesMax = 2;
            nudRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            nudRivetTopCount.InterceptArrowKeys = false;
            nudRivetTopCount.Location = new System.Drawing.Point(172, 1059);
            nudRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudRivetTopCount.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            nudRivetTopCount.MeasureUnit = "шт";
            nudRivetTopCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            nudRivetTopCount.Name = "nudRivetTopCount";
            nudRivetTopCount.Size = new System.Drawing.Size(160, 23);
            nudRivetTopCount.TabIndex = 200;
            nudRivetTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudRivetTopCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            nudRivetTopCount.Visible = false;
            nudRivetTopCount.ValueChanged += this.NudRivetTopCount_ValueChanged;
            nudRivetTopCount.KeyDown += this.SelectableControls_KeyDown;
            // 
            // dgvRivetTopInput
            // 
            dgvRivetTopInput.AllowUserToAddRows = false;
            dgvRivetTopInput.AllowUserToDeleteRows = false;
            dgvRivetTopInput.AllowUserToResizeColumns = false;
            dgvRivetTopInput.AllowUserToResizeRows = false;
            dgvRivetTopInput.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvRivetTopInput.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvRivetTopInput.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dgvRivetTopInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvRivetTopInput.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            dgvRivetTopInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRivetTopInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewCheckBoxColumn11,
            dataGridViewTextBoxColumn32,
            dataGridViewTextBoxColumn35,
            dataGridViewTextBoxColumn36});
            pnCommonData.SetColumnSpan(dgvRivetTopInput, 2);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvRivetTopInput.DefaultCellStyle = dataGridViewCellStyle22;
            dgvRivetTopInput.Dock = System.Windows.Forms.DockStyle.Top;
            dgvRivetTopInput.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgvRivetTopInput.GridColor = System.Drawing.Color.Gray;
            dgvRivetTopInput.Location = new System.Drawing.Point(0, 959);
            dgvRivetTopInput.Margin = new System.Windows.Forms.Padding(0);
            dgvRivetTopInput.MultiSelect = false;
            dgvRivetTopInput.Name = "dgvRivetTopInput";
            dgvRivetTopInput.RowHeadersVisible = false;
            dgvRivetTopInput.RowHeadersWidth = 20;
            dgvRivetTopInput.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvRivetTopInput.Size = new System.Drawing.Size(333, 100);
            dgvRivetTopInput.TabIndex = 190;
            dgvRivetTopInput.VirtualMode = true;
            dgvRivetTopInput.Visible = false;
            dgvRivetTopInput.CellContentClick += this.dgvRivetTop_CellContentClick;
            dgvRivetTopInput.Enter += this.dgv_Enter;
            dgvRivetTopInput.KeyDown += this.SelectableControls_KeyDown;
            dgvRivetTopInput.Leave += this.dgv_Leave;
            // 
            // dataGridViewCheckBoxColumn11
            // 
            dataGridViewCheckBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCheckBoxColumn11.HeaderText = "";
            dataGridViewCheckBoxColumn11.MinimumWidth = 6;
            dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            dataGridViewCheckBoxColumn11.Width = 6;
            // 
            // dataGridViewTextBoxColumn32
            // 
            dataGridViewTextBoxColumn32.HeaderText = "Наименование";
            dataGridViewTextBoxColumn32.MinimumWidth = 6;
            dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            dataGridViewTextBoxColumn32.ReadOnly = true;
            dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn35
            // 
            dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn35.DefaultCellStyle = dataGridViewCellStyle25;
            dataGridViewTextBoxColumn35.HeaderText = "Nс, kN";
            dataGridViewTextBoxColumn35.MinimumWidth = 75;
            dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            dataGridViewTextBoxColumn35.ReadOnly = true;
            dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn35.ToolTipText = "Расчетное (допустимое) усилие на срез";
            dataGridViewTextBoxColumn35.Width = 75;
            // 
            // dataGridViewTextBoxColumn36
            // 
            dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle26;
            dataGridViewTextBoxColumn36.HeaderText = "Nв, kN";
            dataGridViewTextBoxColumn36.MinimumWidth = 75;
            dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            dataGridViewTextBoxColumn36.ReadOnly = true;
            dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn36.ToolTipText = "Расчетное (допустимое) усилие на вырыв";
            dataGridViewTextBoxColumn36.Width = 75;
            // 
            // btRivetTopInput
            // 
            btRivetTopInput.BackColor = System.Drawing.Color.FromArgb(200, 120, 120);
            btRivetTopInput.BorderColor = System.Drawing.Color.Black;
            btRivetTopInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btRivetTopInput.Checked = false;
            pnCommonData.SetColumnSpan(btRivetTopInput, 2);
            btRivetTopInput.Dock = System.Windows.Forms.DockStyle.Top;
            btRivetTopInput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btRivetTopInput.HasButton = true;
            btRivetTopInput.Image = null;
            btRivetTopInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btRivetTopInput.InnerButtonVisible = false;
            btRivetTopInput.IsProgressive = false;
            btRivetTopInput.Location = new System.Drawing.Point(0, 934);
            btRivetTopInput.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btRivetTopInput.Name = "btRivetTopInput";
            btRivetTopInput.OpeningControls = null;
            btRivetTopInput.OpenOnClick = true;
            btRivetTopInput.Size = new System.Drawing.Size(332, 24);
            btRivetTopInput.TabIndex = 1161;
            btRivetTopInput.TabStop = false;
            btRivetTopInput.Text = "Заклепка (саморез) облицовочного профиля";
            btRivetTopInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btRivetTopInput.Visible = false;
            btRivetTopInput.InnerButtonClick += this.Rivet_InnerButtonClick;
            // 
            // nudCoefAero
            // 
            nudCoefAero.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            nudCoefAero.DecimalPlacesMax = 2;
            nudCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            nudCoefAero.InterceptArrowKeys = false;
            nudCoefAero.Location = new System.Drawing.Point(172, 492);
            nudCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudCoefAero.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            nudCoefAero.MeasureUnit = "";
            nudCoefAero.Name = "nudCoefAero";
            nudCoefAero.Size = new System.Drawing.Size(160, 23);
            nudCoefAero.TabIndex = 100;
            nudCoefAero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudCoefAero.Visible = false;
            nudCoefAero.ValueChanged += this.NudCoefAero_ValueChanged;
            nudCoefAero.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbCoefAero
            // 
            lbCoefAero.BackColor = System.Drawing.Color.LightSkyBlue;
            lbCoefAero.BorderColor = System.Drawing.Color.Black;
            lbCoefAero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbCoefAero.Checked = false;
            lbCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            lbCoefAero.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbCoefAero.Image = null;
            lbCoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbCoefAero.InnerButtonVisible = false;
            lbCoefAero.IsButton = false;
            lbCoefAero.IsProgressive = false;
            lbCoefAero.Location = new System.Drawing.Point(0, 492);
            lbCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbCoefAero.Name = "lbCoefAero";
            lbCoefAero.OpeningControls = null;
            lbCoefAero.Size = new System.Drawing.Size(171, 23);
            lbCoefAero.TabIndex = 1153;
            lbCoefAero.TabStop = false;
            lbCoefAero.Text = "Аэро. коэффициент";
            lbCoefAero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbCoefAero.Visible = false;
            // 
            // nudWindDeflect
            // 
            nudWindDeflect.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            nudWindDeflect.DecimalPlacesMax = 2;
            nudWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            nudWindDeflect.InterceptArrowKeys = false;
            nudWindDeflect.Location = new System.Drawing.Point(172, 468);
            nudWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudWindDeflect.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            nudWindDeflect.MeasureUnit = "кг/м²";
            nudWindDeflect.Name = "nudWindDeflect";
            nudWindDeflect.Size = new System.Drawing.Size(160, 23);
            nudWindDeflect.TabIndex = 80;
            nudWindDeflect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudWindDeflect.Visible = false;
            nudWindDeflect.ValueChanged += this.NudWindDeflect_ValueChanged;
            nudWindDeflect.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbWindDeflect
            // 
            lbWindDeflect.BackColor = System.Drawing.Color.LightSkyBlue;
            lbWindDeflect.BorderColor = System.Drawing.Color.Black;
            lbWindDeflect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbWindDeflect.Checked = false;
            lbWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            lbWindDeflect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbWindDeflect.Image = null;
            lbWindDeflect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWindDeflect.InnerButtonVisible = false;
            lbWindDeflect.IsButton = false;
            lbWindDeflect.IsProgressive = false;
            lbWindDeflect.Location = new System.Drawing.Point(0, 468);
            lbWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbWindDeflect.Name = "lbWindDeflect";
            lbWindDeflect.OpeningControls = null;
            lbWindDeflect.Size = new System.Drawing.Size(171, 23);
            lbWindDeflect.TabIndex = 1152;
            lbWindDeflect.TabStop = false;
            lbWindDeflect.Text = "Норм. ветровая нагрузка";
            lbWindDeflect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWindDeflect.Visible = false;
            // 
            // nudWind
            // 
            nudWind.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            nudWind.DecimalPlacesMax = 2;
            nudWind.Dock = System.Windows.Forms.DockStyle.Top;
            nudWind.InterceptArrowKeys = false;
            nudWind.Location = new System.Drawing.Point(172, 444);
            nudWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudWind.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            nudWind.MeasureUnit = "кг/м²";
            nudWind.Name = "nudWind";
            nudWind.Size = new System.Drawing.Size(160, 23);
            nudWind.TabIndex = 70;
            nudWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudWind.Visible = false;
            nudWind.ValueChanged += this.NudWind_ValueChanged;
            nudWind.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbWind
            // 
            lbWind.BackColor = System.Drawing.Color.LightSkyBlue;
            lbWind.BorderColor = System.Drawing.Color.Black;
            lbWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbWind.Checked = false;
            lbWind.Dock = System.Windows.Forms.DockStyle.Top;
            lbWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbWind.Image = null;
            lbWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWind.InnerButtonVisible = false;
            lbWind.IsButton = false;
            lbWind.IsProgressive = false;
            lbWind.Location = new System.Drawing.Point(0, 444);
            lbWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbWind.Name = "lbWind";
            lbWind.OpeningControls = null;
            lbWind.Size = new System.Drawing.Size(171, 23);
            lbWind.TabIndex = 1150;
            lbWind.TabStop = false;
            lbWind.Text = "Расч. ветровая нагрузка";
            lbWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWind.Visible = false;
            // 
            // nudStepTopWeight
            // 
            nudStepTopWeight.BackColor = System.Drawing.Color.FromArgb(200, 200, 170);
            nudStepTopWeight.DecimalPlacesMax = 3;
            nudStepTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            nudStepTopWeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            nudStepTopWeight.InterceptArrowKeys = false;
            nudStepTopWeight.Location = new System.Drawing.Point(172, 540);
            nudStepTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudStepTopWeight.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            nudStepTopWeight.MeasureUnit = "м";
            nudStepTopWeight.Name = "nudStepTopWeight";
            nudStepTopWeight.Size = new System.Drawing.Size(160, 23);
            nudStepTopWeight.TabIndex = 120;
            nudStepTopWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudStepTopWeight.ValueChanged += this.NudStepTopWeight_ValueChanged;
            nudStepTopWeight.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbTopWeight
            // 
            lbTopWeight.BackColor = System.Drawing.Color.FromArgb(172, 161, 108);
            lbTopWeight.BorderColor = System.Drawing.Color.Black;
            lbTopWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbTopWeight.Checked = false;
            lbTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            lbTopWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbTopWeight.Image = null;
            lbTopWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbTopWeight.InnerButtonVisible = false;
            lbTopWeight.IsButton = false;
            lbTopWeight.IsProgressive = false;
            lbTopWeight.Location = new System.Drawing.Point(0, 540);
            lbTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbTopWeight.Name = "lbTopWeight";
            lbTopWeight.OpeningControls = null;
            lbTopWeight.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            lbTopWeight.Size = new System.Drawing.Size(171, 23);
            lbTopWeight.TabIndex = 1053;
            lbTopWeight.TabStop = false;
            lbTopWeight.Text = "h весовой нагрузки";
            lbTopWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudStepTopWind
            // 
            nudStepTopWind.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            nudStepTopWind.DecimalPlacesMax = 3;
            nudStepTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            nudStepTopWind.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            nudStepTopWind.InterceptArrowKeys = false;
            nudStepTopWind.Location = new System.Drawing.Point(172, 395);
            nudStepTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudStepTopWind.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            nudStepTopWind.MeasureUnit = "м";
            nudStepTopWind.Name = "nudStepTopWind";
            nudStepTopWind.Size = new System.Drawing.Size(160, 23);
            nudStepTopWind.TabIndex = 50;
            nudStepTopWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudStepTopWind.ValueChanged += this.NudStepTopWind_ValueChanged;
            nudStepTopWind.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbTopWind
            // 
            lbTopWind.BackColor = System.Drawing.Color.LightSkyBlue;
            lbTopWind.BorderColor = System.Drawing.Color.Black;
            lbTopWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbTopWind.Checked = false;
            lbTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            lbTopWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbTopWind.Image = null;
            lbTopWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbTopWind.InnerButtonVisible = false;
            lbTopWind.IsButton = false;
            lbTopWind.IsProgressive = false;
            lbTopWind.Location = new System.Drawing.Point(0, 395);
            lbTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbTopWind.Name = "lbTopWind";
            lbTopWind.OpeningControls = null;
            lbTopWind.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            lbTopWind.Size = new System.Drawing.Size(171, 23);
            lbTopWind.TabIndex = 1049;
            lbTopWind.TabStop = false;
            lbTopWind.Text = "h ветровой нагрузки";
            lbTopWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvTopProfilesInput
            // 
            dgvTopProfilesInput.AllowUserToAddRows = false;
            dgvTopProfilesInput.AllowUserToDeleteRows = false;
            dgvTopProfilesInput.AllowUserToResizeColumns = false;
            dgvTopProfilesInput.AllowUserToResizeRows = false;
            dgvTopProfilesInput.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvTopProfilesInput.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvTopProfilesInput.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dgvTopProfilesInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvTopProfilesInput.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            dgvTopProfilesInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTopProfilesInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewCheckBoxColumn9,
            dataGridViewTextBoxColumn18,
            dataGridViewTextBoxColumn24});
            pnCommonData.SetColumnSpan(dgvTopProfilesInput, 2);
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvTopProfilesInput.DefaultCellStyle = dataGridViewCellStyle28;
            dgvTopProfilesInput.Dock = System.Windows.Forms.DockStyle.Top;
            dgvTopProfilesInput.GridColor = System.Drawing.Color.Gray;
            dgvTopProfilesInput.Location = new System.Drawing.Point(0, 25);
            dgvTopProfilesInput.Margin = new System.Windows.Forms.Padding(0);
            dgvTopProfilesInput.MultiSelect = false;
            dgvTopProfilesInput.Name = "dgvTopProfilesInput";
            dgvTopProfilesInput.RowHeadersVisible = false;
            dgvTopProfilesInput.RowHeadersWidth = 51;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvTopProfilesInput.RowsDefaultCellStyle = dataGridViewCellStyle30;
            dgvTopProfilesInput.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvTopProfilesInput.Size = new System.Drawing.Size(333, 199);
            dgvTopProfilesInput.TabIndex = 20;
            dgvTopProfilesInput.VirtualMode = true;
            dgvTopProfilesInput.CellContentClick += this.dgvTopProfiles_CellContentClick;
            dgvTopProfilesInput.Enter += this.dgv_Enter;
            dgvTopProfilesInput.KeyDown += this.SelectableControls_KeyDown;
            dgvTopProfilesInput.Leave += this.dgv_Leave;
            // 
            // dataGridViewCheckBoxColumn9
            // 
            dataGridViewCheckBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCheckBoxColumn9.HeaderText = "";
            dataGridViewCheckBoxColumn9.MinimumWidth = 6;
            dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            dataGridViewCheckBoxColumn9.Width = 6;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewTextBoxColumn18.HeaderText = "Марка";
            dataGridViewTextBoxColumn18.MinimumWidth = 6;
            dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            dataGridViewTextBoxColumn18.ReadOnly = true;
            dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn24
            // 
            dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn24.HeaderText = "Ry, МПа";
            dataGridViewTextBoxColumn24.MinimumWidth = 6;
            dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            dataGridViewTextBoxColumn24.ReadOnly = true;
            dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn24.ToolTipText = "Расчетное сопротивление материала в МПа";
            dataGridViewTextBoxColumn24.Width = 61;
            // 
            // btTopProfilesInput
            // 
            btTopProfilesInput.BackColor = System.Drawing.SystemColors.Control;
            btTopProfilesInput.BorderColor = System.Drawing.Color.Black;
            btTopProfilesInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btTopProfilesInput.Checked = false;
            btTopProfilesInput.Dock = System.Windows.Forms.DockStyle.Top;
            btTopProfilesInput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btTopProfilesInput.Image = null;
            btTopProfilesInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btTopProfilesInput.InnerButtonVisible = false;
            btTopProfilesInput.IsProgressive = false;
            btTopProfilesInput.Location = new System.Drawing.Point(0, 0);
            btTopProfilesInput.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btTopProfilesInput.Name = "btTopProfilesInput";
            btTopProfilesInput.OpeningControls = null;
            btTopProfilesInput.OpenOnClick = true;
            btTopProfilesInput.Size = new System.Drawing.Size(171, 24);
            btTopProfilesInput.TabIndex = 1147;
            btTopProfilesInput.TabStop = false;
            btTopProfilesInput.Text = "Профиль";
            btTopProfilesInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWeightCoef
            // 
            nudWeightCoef.BackColor = System.Drawing.Color.FromArgb(231, 231, 224);
            nudWeightCoef.DecimalPlacesMax = 2;
            nudWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            nudWeightCoef.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            nudWeightCoef.InterceptArrowKeys = false;
            nudWeightCoef.Location = new System.Drawing.Point(172, 838);
            nudWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudWeightCoef.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            nudWeightCoef.MeasureUnit = null;
            nudWeightCoef.Name = "nudWeightCoef";
            nudWeightCoef.Size = new System.Drawing.Size(160, 23);
            nudWeightCoef.TabIndex = 150;
            nudWeightCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudWeightCoef.ValueChanged += this.NudWeightCoef_ValueChanged;
            nudWeightCoef.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbWeightCoef
            // 
            lbWeightCoef.BackColor = System.Drawing.Color.FromArgb(231, 231, 224);
            lbWeightCoef.BorderColor = System.Drawing.Color.Black;
            lbWeightCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbWeightCoef.Checked = false;
            lbWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            lbWeightCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbWeightCoef.Image = null;
            lbWeightCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWeightCoef.InnerButtonVisible = false;
            lbWeightCoef.IsButton = false;
            lbWeightCoef.IsProgressive = false;
            lbWeightCoef.Location = new System.Drawing.Point(0, 838);
            lbWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbWeightCoef.Name = "lbWeightCoef";
            lbWeightCoef.Opened = false;
            lbWeightCoef.OpeningControls = null;
            lbWeightCoef.Size = new System.Drawing.Size(171, 23);
            lbWeightCoef.TabIndex = 0;
            lbWeightCoef.TabStop = false;
            lbWeightCoef.Text = "Коэффициент запаса";
            lbWeightCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWeight
            // 
            nudWeight.BackColor = System.Drawing.Color.FromArgb(200, 200, 170);
            nudWeight.DecimalPlacesMax = 1;
            nudWeight.Dock = System.Windows.Forms.DockStyle.Top;
            nudWeight.InterceptArrowKeys = false;
            nudWeight.Location = new System.Drawing.Point(172, 564);
            nudWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudWeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            nudWeight.MeasureUnit = "кг/м²";
            nudWeight.Name = "nudWeight";
            nudWeight.Size = new System.Drawing.Size(160, 23);
            nudWeight.TabIndex = 130;
            nudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudWeight.ValueChanged += this.NudWeight_ValueChanged;
            nudWeight.KeyDown += this.SelectableControls_KeyDown;
            // 
            // dgvWeight
            // 
            dgvWeight.AllowUserToAddRows = false;
            dgvWeight.AllowUserToDeleteRows = false;
            dgvWeight.AllowUserToResizeColumns = false;
            dgvWeight.AllowUserToResizeRows = false;
            dgvWeight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvWeight.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvWeight.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dgvWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvWeight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            dgvWeight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvWeight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column29,
            Column30,
            Column31,
            Column28,
            Column32});
            pnCommonData.SetColumnSpan(dgvWeight, 2);
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvWeight.DefaultCellStyle = dataGridViewCellStyle32;
            dgvWeight.Dock = System.Windows.Forms.DockStyle.Top;
            dgvWeight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgvWeight.GridColor = System.Drawing.Color.Gray;
            dgvWeight.Location = new System.Drawing.Point(0, 588);
            dgvWeight.Margin = new System.Windows.Forms.Padding(0);
            dgvWeight.MultiSelect = false;
            dgvWeight.Name = "dgvWeight";
            dgvWeight.RowHeadersVisible = false;
            dgvWeight.RowHeadersWidth = 51;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvWeight.RowsDefaultCellStyle = dataGridViewCellStyle34;
            dgvWeight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvWeight.Size = new System.Drawing.Size(333, 250);
            dgvWeight.TabIndex = 140;
            dgvWeight.VirtualMode = true;
            dgvWeight.CellContentClick += this.dgvWeight_CellContentClick;
            dgvWeight.Enter += this.dgv_Enter;
            dgvWeight.KeyDown += this.SelectableControls_KeyDown;
            dgvWeight.Leave += this.dgv_Leave;
            // 
            // Column29
            // 
            Column29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column29.DefaultCellStyle = dataGridViewCellStyle35;
            Column29.HeaderText = "";
            Column29.MinimumWidth = 6;
            Column29.Name = "Column29";
            Column29.Width = 6;
            // 
            // Column30
            // 
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Column30.DefaultCellStyle = dataGridViewCellStyle36;
            Column30.HeaderText = "Название";
            Column30.MinimumWidth = 6;
            Column30.Name = "Column30";
            Column30.ReadOnly = true;
            Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column31
            // 
            Column31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column31.HeaderText = "Вес, кг/м²";
            Column31.MinimumWidth = 6;
            Column31.Name = "Column31";
            Column31.ReadOnly = true;
            Column31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column31.Width = 72;
            // 
            // Column28
            // 
            Column28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column28.HeaderText = "yf";
            Column28.MinimumWidth = 6;
            Column28.Name = "Column28";
            Column28.ReadOnly = true;
            Column28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column28.ToolTipText = "Коэффициент запаса по нагрузке";
            Column28.Width = 24;
            // 
            // Column32
            // 
            Column32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column32.HeaderText = "Толщина";
            Column32.MinimumWidth = 6;
            Column32.Name = "Column32";
            Column32.ReadOnly = true;
            Column32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column32.Width = 68;
            // 
            // nudHeight
            // 
            nudHeight.BackColor = System.Drawing.Color.FromArgb(163, 194, 220);
            nudHeight.DecimalPlacesMax = 1;
            nudHeight.Dock = System.Windows.Forms.DockStyle.Top;
            nudHeight.InterceptArrowKeys = false;
            nudHeight.Location = new System.Drawing.Point(172, 516);
            nudHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            nudHeight.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            nudHeight.MeasureUnit = "м";
            nudHeight.Name = "nudHeight";
            nudHeight.Size = new System.Drawing.Size(160, 23);
            nudHeight.TabIndex = 110;
            nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nudHeight.ValueChanged += this.NudHeight_ValueChanged;
            nudHeight.KeyDown += this.SelectableControls_KeyDown;
            // 
            // lbHeight
            // 
            lbHeight.BackColor = System.Drawing.Color.FromArgb(132, 174, 208);
            lbHeight.BorderColor = System.Drawing.Color.Black;
            lbHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbHeight.Checked = false;
            lbHeight.Dock = System.Windows.Forms.DockStyle.Top;
            lbHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbHeight.Image = null;
            lbHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbHeight.InnerButtonVisible = false;
            lbHeight.IsButton = false;
            lbHeight.IsProgressive = false;
            lbHeight.Location = new System.Drawing.Point(0, 516);
            lbHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbHeight.Name = "lbHeight";
            lbHeight.OpeningControls = null;
            lbHeight.Size = new System.Drawing.Size(171, 23);
            lbHeight.TabIndex = 0;
            lbHeight.TabStop = false;
            lbHeight.Text = "Высота";
            lbHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWindMain
            // 
            lbWindMain.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            lbWindMain.BorderColor = System.Drawing.Color.Black;
            lbWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbWindMain.Checked = false;
            lbWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            lbWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            lbWindMain.Image = null;
            lbWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbWindMain.InnerButtonVisible = false;
            lbWindMain.IsButton = false;
            lbWindMain.IsProgressive = false;
            lbWindMain.Location = new System.Drawing.Point(172, 419);
            lbWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            lbWindMain.Name = "lbWindMain";
            lbWindMain.OpeningControls = null;
            lbWindMain.Size = new System.Drawing.Size(160, 24);
            lbWindMain.TabIndex = 60;
            lbWindMain.TabStop = false;
            lbWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbWindMain.KeyDown += this.SelectableControls_KeyDown;
            // 
            // btWindMain
            // 
            btWindMain.BackColor = System.Drawing.Color.LightSkyBlue;
            btWindMain.BorderColor = System.Drawing.Color.Black;
            btWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btWindMain.Checked = false;
            btWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            btWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btWindMain.Image = null;
            btWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btWindMain.InnerButtonVisible = false;
            btWindMain.IsButton = false;
            btWindMain.IsProgressive = false;
            btWindMain.Location = new System.Drawing.Point(0, 419);
            btWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btWindMain.Name = "btWindMain";
            btWindMain.OpeningControls = null;
            btWindMain.Size = new System.Drawing.Size(171, 24);
            btWindMain.TabIndex = 0;
            btWindMain.TabStop = false;
            btWindMain.Text = "Ветровая нагрузка";
            btWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btWeight
            // 
            btWeight.BackColor = System.Drawing.Color.FromArgb(172, 161, 108);
            btWeight.BorderColor = System.Drawing.Color.Black;
            btWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btWeight.Checked = false;
            btWeight.Dock = System.Windows.Forms.DockStyle.Top;
            btWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            btWeight.Image = null;
            btWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btWeight.InnerButtonVisible = false;
            btWeight.IsProgressive = false;
            btWeight.Location = new System.Drawing.Point(0, 564);
            btWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btWeight.Name = "btWeight";
            btWeight.OpeningControls = null;
            btWeight.OpenOnClick = true;
            btWeight.Size = new System.Drawing.Size(171, 23);
            btWeight.TabIndex = 0;
            btWeight.TabStop = false;
            btWeight.Text = "Вес облицовки";
            btWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btInputDataCollapse
            // 
            btInputDataCollapse.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            btInputDataCollapse.BorderColor = System.Drawing.Color.DimGray;
            btInputDataCollapse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btInputDataCollapse.Checked = false;
            btInputDataCollapse.CollapseDirection = FButton.CollapseDirectionEnum.Left;
            btInputDataCollapse.Dock = System.Windows.Forms.DockStyle.Left;
            btInputDataCollapse.Image = null;
            btInputDataCollapse.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btInputDataCollapse.InnerButtonVisible = false;
            btInputDataCollapse.IsProgressive = false;
            btInputDataCollapse.Location = new System.Drawing.Point(354, 81);
            btInputDataCollapse.Name = "btInputDataCollapse";
            btInputDataCollapse.OpeningControls = null;
            btInputDataCollapse.OpenOnClick = true;
            btInputDataCollapse.Size = new System.Drawing.Size(15, 668);
            btInputDataCollapse.TabIndex = 24;
            btInputDataCollapse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btSaveAs
            // 
            btSaveAs.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            btSaveAs.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            btSaveAs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            btSaveAs.Checked = false;
            btSaveAs.ForeColor = System.Drawing.Color.Gainsboro;
            btSaveAs.Image = null;
            btSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btSaveAs.InnerButtonVisible = false;
            btSaveAs.IsProgressive = false;
            btSaveAs.Location = new System.Drawing.Point(223, 3);
            btSaveAs.Name = "btSaveAs";
            btSaveAs.OpeningControls = null;
            btSaveAs.Size = new System.Drawing.Size(230, 28);
            btSaveAs.TabIndex = 2;
            btSaveAs.Text = "Добавить в отчёт как новую схему";
            btSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btSaveAs.Click += this.btSaveAs_Click;
            // 
            // TopSchemaEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.ClientSize = new System.Drawing.Size(1184, 749);
            this.Controls.Add(ppcResultsOrNoData);
            this.Controls.Add(btInputDataCollapse);
            this.Controls.Add(pnLeft);
            this.Controls.Add(menu);
            this.Controls.Add(lbNotation);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "TopSchemaEditorForm";
            this.Text = "Расчёт горизонтального облицовочного профиля";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += this.TopSchemaEditorForm_FormClosed;
            this.KeyDown += this.TopSchemaEditorForm_KeyDown;
            pnResults.ResumeLayout(false);
            pnResults.PerformLayout();
            pnOkCancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvRivetResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvProfileResults)).EndInit();
            ppcResultsOrNoData.ResumeLayout(false);
            pnResultMain.ResumeLayout(false);
            pnResultMain.PerformLayout();
            pnNoDataMain.ResumeLayout(false);
            pnNoData.ResumeLayout(false);
            pnNoData.PerformLayout();
            pnHelpMain.ResumeLayout(false);
            pnHelp.ResumeLayout(false);
            pnHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbWindHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbWeightHelp)).EndInit();
            menu.ResumeLayout(false);
            menu.PerformLayout();
            pnLeft.ResumeLayout(false);
            pnLeft.PerformLayout();
            pnCommonData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudSpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLenthConsoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvIntermediateProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudIntermediateProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudRivetTopCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvRivetTopInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCoefAero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWindDeflect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudStepTopWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudStepTopWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvTopProfilesInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWeightCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
