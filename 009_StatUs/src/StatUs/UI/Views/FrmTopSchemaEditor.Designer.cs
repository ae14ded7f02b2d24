using System.ComponentModel;
using MelteRio.Controls.FButton;

namespace StatUs.UI.Views
{
    public partial class FrmTopSchemaEditor
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(FrmTopSchemaEditor));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("ОБЩИЕ ДАННЫЕ");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[]
                {"   Ветровой район", "I"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            lvInput = new System.Windows.Forms.ListView();
            colName = new System.Windows.Forms.ColumnHeader();
            colValue = new System.Windows.Forms.ColumnHeader();
            menu = new System.Windows.Forms.ToolStrip();
            btIsWind = new System.Windows.Forms.ToolStripButton();
            btIsIntermedia = new System.Windows.Forms.ToolStripButton();
            btIsWeight = new System.Windows.Forms.ToolStripButton();
            btCalcType = new MelteRio.Controls.FToolStripSplitButton();
            btFemFormula = new MelteRio.Controls.FToolStripMenuItem();
            btFormula = new MelteRio.Controls.FToolStripMenuItem();
            btFem = new MelteRio.Controls.FToolStripMenuItem();
            btIsCeiling = new System.Windows.Forms.ToolStripButton();
            btZone = new MelteRio.Controls.FToolStripSplitButton();
            btNormZone = new MelteRio.Controls.FToolStripMenuItem();
            btAngleZone = new MelteRio.Controls.FToolStripMenuItem();
            btMaximize = new System.Windows.Forms.ToolStripButton();
            btCenter = new System.Windows.Forms.ToolStripButton();
            btIsShowBad = new System.Windows.Forms.ToolStripButton();
            btIsShowValues = new System.Windows.Forms.ToolStripButton();
            btPeriod = new MelteRio.Controls.FToolStripSplitButton();
            btSummerWinter = new MelteRio.Controls.FToolStripMenuItem();
            btSummer = new MelteRio.Controls.FToolStripMenuItem();
            btWinter = new MelteRio.Controls.FToolStripMenuItem();
            btUndo = new System.Windows.Forms.ToolStripButton();
            btRedo = new System.Windows.Forms.ToolStripButton();
            btSeismic = new MelteRio.Controls.FToolStripSplitButton();
            btYesAndNoSeismic = new MelteRio.Controls.FToolStripMenuItem();
            btVertAndHorSeismic = new MelteRio.Controls.FToolStripMenuItem();
            btHorSeismic = new MelteRio.Controls.FToolStripMenuItem();
            btVertSeismic = new MelteRio.Controls.FToolStripMenuItem();
            btNoSeismic = new MelteRio.Controls.FToolStripMenuItem();
            ttip = new System.Windows.Forms.ToolTip(this.components);
            lbWindCalcError = new System.Windows.Forms.LinkLabel();
            lbWindCalcPlusError = new System.Windows.Forms.LinkLabel();
            lbWindDeflectError = new System.Windows.Forms.LinkLabel();
            lbWindDeflectPlusError = new System.Windows.Forms.LinkLabel();
            nudWindDeflectPlus = new MelteRio.Controls.FNumericUpDown();
            nudWindDeflect = new MelteRio.Controls.FNumericUpDown();
            nudWindCoefAeroPlus = new MelteRio.Controls.FNumericUpDown();
            nudWindCoefAero = new MelteRio.Controls.FNumericUpDown();
            nudWidthFacade = new MelteRio.Controls.FNumericUpDown();
            lbWidthFacade = new FButton();
            nudLength = new MelteRio.Controls.FNumericUpDown();
            nudWindCalcPlus = new MelteRio.Controls.FNumericUpDown();
            nudWindCalc = new MelteRio.Controls.FNumericUpDown();
            lbHeight = new FButton();
            pnLeft = new System.Windows.Forms.Panel();
            pnCommonData = new System.Windows.Forms.TableLayoutPanel();
            lbWindDeflectPlus = new FButton();
            lbWindDeflect = new FButton();
            lbWindCoefAeroPlus = new FButton();
            lbWindCoefAero = new FButton();
            lbHeightMain = new FButton();
            nudHeightBuilding = new MelteRio.Controls.FNumericUpDown();
            lbHeightBuilding = new FButton();
            btHeightMain = new FButton();
            cbWindLand = new MelteRio.Controls.ComboBoxTextAlign();
            lbWindLand = new FButton();
            cbWindDistrict = new MelteRio.Controls.ComboBoxTextAlign();
            lbWindDistrict = new FButton();
            dgvAlloySet = new System.Windows.Forms.DataGridView();
            dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cbAlloySetTop = new MelteRio.Controls.ComboBoxTextAlign();
            btMaterialsTop = new FButton();
            cbTopProfile = new MelteRio.Controls.ComboBoxTextAlign();
            nudSpanCount = new MelteRio.Controls.FNumericUpDown();
            lbSpanCount = new FButton();
            btLengthsVProfiles = new FButton();
            gridKnerTop = new System.Windows.Forms.DataGridView();
            Column33 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nudKnerTop = new MelteRio.Controls.FNumericUpDown();
            btKnerTop = new FButton();
            lbRivetTopCount = new FButton();
            nudRivetTopCount = new MelteRio.Controls.FNumericUpDown();
            dgvRivetTopInput = new System.Windows.Forms.DataGridView();
            dataGridViewCheckBoxColumn11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btRivetTopInput = new FButton();
            lbWindCalcPlus = new FButton();
            lbWindCalc = new FButton();
            nudStepTopWeight = new MelteRio.Controls.FNumericUpDown();
            lbTopWeight = new FButton();
            nudStepTopWind = new MelteRio.Controls.FNumericUpDown();
            lbTopWind = new FButton();
            dgvTopProfiles = new System.Windows.Forms.DataGridView();
            dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btTopProfiles = new FButton();
            nudWeightCoef = new MelteRio.Controls.FNumericUpDown();
            lbWeightCoef = new FButton();
            nudWeight = new MelteRio.Controls.FNumericUpDown();
            nudHeight = new MelteRio.Controls.FNumericUpDown();
            lbWindMain = new FButton();
            btWindMain = new FButton();
            btWeight = new FButton();
            gridFacing = new UI.Controls.Grids.GridFacing();
            ppcResultsOrNoData = new MelteRio.Controls.PanelPageControl.PanelPageControl();
            pnNoDataMain = new System.Windows.Forms.Panel();
            pnNoData = new System.Windows.Forms.FlowLayoutPanel();
            lbErrorMain = new System.Windows.Forms.Label();
            lbMaterialError = new System.Windows.Forms.LinkLabel();
            lbTopProfileError = new System.Windows.Forms.LinkLabel();
            lbTopProfilesLoadError = new System.Windows.Forms.LinkLabel();
            lbWidthFacadeError = new System.Windows.Forms.LinkLabel();
            lbHeightError = new System.Windows.Forms.LinkLabel();
            lbHeightBuildingError = new System.Windows.Forms.LinkLabel();
            lbTopWindError = new System.Windows.Forms.LinkLabel();
            lbTopIntermediaError = new System.Windows.Forms.LinkLabel();
            lbTopWeightError = new System.Windows.Forms.LinkLabel();
            lbWindCoefAeroError = new System.Windows.Forms.LinkLabel();
            lbWindCoefAeroPlusError = new System.Windows.Forms.LinkLabel();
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
            pnResultMain = new System.Windows.Forms.Panel();
            ctrlSchemaEditor = new Controls.SchemaEditor.CtrlSchemaEditor();
            pnResults = new System.Windows.Forms.TableLayoutPanel();
            pnOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            btCancel = new FButton();
            btSaveInExist = new FButton();
            btSaveAs = new FButton();
            btAddToReport = new FButton();
            dgvRivetResults = new System.Windows.Forms.DataGridView();
            colRivetNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRivetShear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRivetCrumple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colRivetTensile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btRivets = new FButton();
            dgvProfileResults = new System.Windows.Forms.DataGridView();
            colPrNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrMz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrMy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrStress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrFz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrFy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btProfile = new FButton();
            pnNoLicense = new System.Windows.Forms.Panel();
            ctrlLicenseProblem = new UI.Controls.CtrlLicenseProblem();
            btInputDataCollapse = new FButton();
            lbNotation = new FButton();
            this.menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflectPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidthFacade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalcPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalc)).BeginInit();
            this.pnLeft.SuspendLayout();
            this.pnCommonData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightBuilding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlloySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKnerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRivetTopCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetTopInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            this.ppcResultsOrNoData.SuspendLayout();
            this.pnNoDataMain.SuspendLayout();
            this.pnNoData.SuspendLayout();
            this.pnHelpMain.SuspendLayout();
            this.pnHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWeightHelp)).BeginInit();
            this.pnResultMain.SuspendLayout();
            this.pnResults.SuspendLayout();
            this.pnOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfileResults)).BeginInit();
            this.pnNoLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvInput
            // 
            this.lvInput.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.lvInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{this.colName, this.colValue});
            this.lvInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvInput.ForeColor = System.Drawing.Color.White;
            this.lvInput.FullRowSelect = true;
            this.lvInput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvInput.HideSelection = false;
            this.lvInput.Items.AddRange(new System.Windows.Forms.ListViewItem[]
            {
                listViewItem1,
                listViewItem2,
                listViewItem3,
                listViewItem4
            });
            lvInput.LabelWrap = false;
            this.lvInput.Location = new System.Drawing.Point(2, 1112);
            this.lvInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvInput.MultiSelect = false;
            this.lvInput.Name = "lvInput";
            this.lvInput.ShowItemToolTips = true;
            this.lvInput.Size = new System.Drawing.Size(333, 250);
            this.lvInput.TabIndex = 0;
            this.lvInput.UseCompatibleStateImageBehavior = false;
            this.lvInput.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Наименование";
            this.colName.Width = 200;
            // 
            // colValue
            // 
            this.colValue.Text = "Значение";
            this.colValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colValue.Width = 130;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{btIsWind, btIsIntermedia, btIsWeight, btCalcType,
            btIsCeiling, btZone, btMaximize, btCenter, btIsShowBad, btIsShowValues, btPeriod, btUndo, btRedo, btSeismic});
            this.menu.Location = new System.Drawing.Point(0, 26);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1234, 55);
            this.menu.TabIndex = 23;
            this.menu.Text = "menu";
            // 
            // btIsWind
            // 
            this.btIsWind.ForeColor = System.Drawing.Color.White;
            this.btIsWind.Image = global::StatUs.UI.Properties.Resources.WindWhite;
            this.btIsWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsWind.Name = "btIsWind";
            this.btIsWind.Size = new System.Drawing.Size(90, 52);
            this.btIsWind.Text = "Ветер";
            this.btIsWind.ToolTipText = "Укажите действует ли на профиль ветровая нагрузка";
            this.btIsWind.Click += new System.EventHandler(this.chbTopWind_CheckedChanged);
            // 
            // btIsIntermedia
            // 
            this.btIsIntermedia.ForeColor = System.Drawing.Color.White;
            this.btIsIntermedia.Image = global::StatUs.UI.Properties.Resources.IntermediaTop;
            this.btIsIntermedia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsIntermedia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsIntermedia.Name = "btIsIntermedia";
            this.btIsIntermedia.Size = new System.Drawing.Size(86, 52);
            this.btIsIntermedia.Text = "Кнер";
            this.btIsIntermedia.ToolTipText = "Укажите является ли профиль промежуточным и назначьте при необходимости коэффиц" +
                    "иент неразрезности.\r\nНеобходимо в случае крепления одной плиты облицовки на тр" +
                    "и и более горизонтальных профиля";
            this.btIsIntermedia.Click += new System.EventHandler(this.chbTopIntermediaWind_CheckedChanged);
            // 
            // btIsWeight
            // 
            this.btIsWeight.ForeColor = System.Drawing.Color.White;
            this.btIsWeight.Image = global::StatUs.UI.Properties.Resources.weight;
            this.btIsWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsWeight.Name = "btIsWeight";
            this.btIsWeight.Size = new System.Drawing.Size(83, 52);
            this.btIsWeight.Text = "Вес      ";
            this.btIsWeight.ToolTipText = "Укажите действует ли на профиль весовая нагрузка";
            this.btIsWeight.Click += new System.EventHandler(this.chbTopWeight_CheckedChanged);
            // 
            // btCalcType
            // 
            this.btCalcType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCalcType.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcType.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.btCalcType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                btFemFormula,btFormula, btFem});
            this.btCalcType.ForeColor = System.Drawing.Color.White;
            this.btCalcType.Image = global::StatUs.UI.Properties.Resources.Formula;
            this.btCalcType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcType.Name = "btCalcType";
            this.btCalcType.Size = new System.Drawing.Size(108, 52);
            this.btCalcType.Text = "Расчёт";
            // 
            // btFemFormula
            // 
            this.btFemFormula.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btFemFormula.Checked = true;
            this.btFemFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btFemFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFemFormula.ForeColor = System.Drawing.Color.White;
            this.btFemFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFemFormula.Name = "btFemFormula";
            this.btFemFormula.Size = new System.Drawing.Size(454, 22);
            this.btFemFormula.Text = "По формулам и по методу конечных элементов (нужен перерасчёт)";
            this.btFemFormula.Click += new System.EventHandler(this.BtFemFormula_Click);
            // 
            // btFormula
            // 
            this.btFormula.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFormula.ForeColor = System.Drawing.Color.White;
            this.btFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(454, 22);
            this.btFormula.Text = "По формулам (нужен перерасчёт)";
            this.btFormula.Click += new System.EventHandler(this.btFormula_Click);
            // 
            // btFem
            // 
            this.btFem.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btFem.DefaultForeColor = System.Drawing.Color.White;
            this.btFem.ForeColor = System.Drawing.Color.White;
            this.btFem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFem.Name = "btFem";
            this.btFem.Size = new System.Drawing.Size(454, 22);
            this.btFem.Text = "Только по методу конечных элементов";
            this.btFem.Click += new System.EventHandler(this.btFem_Click);
            // 
            // btIsCeiling
            // 
            this.btIsCeiling.ForeColor = System.Drawing.Color.White;
            this.btIsCeiling.Image = global::StatUs.UI.Properties.Resources.Ceiling;
            this.btIsCeiling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsCeiling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsCeiling.Name = "btIsCeiling";
            this.btIsCeiling.Size = new System.Drawing.Size(107, 52);
            this.btIsCeiling.Text = "Потолок";
            this.btIsCeiling.ToolTipText = "Укажите расположен ли облицовочный профиль на каркасе потолка";
            this.btIsCeiling.Click += new System.EventHandler(this.btIsCeiling_Click);
            // 
            // btZone
            // 
            this.btZone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZone.DefaultForeColor = System.Drawing.Color.White;
            this.btZone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{btNormZone, btAngleZone});
            this.btZone.ForeColor = System.Drawing.Color.White;
            this.btZone.Image = global::StatUs.UI.Properties.Resources.Norm;
            this.btZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZone.Name = "btZone";
            this.btZone.Size = new System.Drawing.Size(82, 52);
            this.btZone.Text = "Зона";
            // 
            // btNormZone
            // 
            this.btNormZone.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btNormZone.DefaultForeColor = System.Drawing.Color.White;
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
            this.btAngleZone.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btAngleZone.DefaultForeColor = System.Drawing.Color.White;
            this.btAngleZone.ForeColor = System.Drawing.Color.White;
            this.btAngleZone.Image = global::StatUs.UI.Properties.Resources.Angle;
            this.btAngleZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAngleZone.Name = "btAngleZone";
            this.btAngleZone.Size = new System.Drawing.Size(134, 38);
            this.btAngleZone.Text = "Угловая";
            this.btAngleZone.Click += new System.EventHandler(this.BtAngleZone_Click);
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
            this.btIsShowBad.Text = "Подсвечивать нагрузки, превышающие допустимые";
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
            this.btIsShowValues.Text = "Показать значения нагрузок на эпюрах";
            this.btIsShowValues.Click += new System.EventHandler(this.btIsShowValues_Click);
            // 
            // btPeriod
            // 
            this.btPeriod.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btPeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btPeriod.DefaultForeColor = System.Drawing.Color.White;
            this.btPeriod.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.btPeriod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                btSummerWinter, btSummer, btWinter});
            this.btPeriod.ForeColor = System.Drawing.Color.White;
            this.btPeriod.Image = global::StatUs.UI.Properties.Resources.SummerWinter;
            this.btPeriod.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPeriod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPeriod.Name = "btPeriod";
            this.btPeriod.Size = new System.Drawing.Size(97, 52);
            this.btPeriod.Text = "Период";
            // 
            // btSummerWinter
            // 
            this.btSummerWinter.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btSummerWinter.Checked = true;
            this.btSummerWinter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btSummerWinter.DefaultForeColor = System.Drawing.Color.White;
            this.btSummerWinter.ForeColor = System.Drawing.Color.White;
            this.btSummerWinter.Image = global::StatUs.UI.Properties.Resources.SummerWinter;
            this.btSummerWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSummerWinter.Name = "btSummerWinter";
            this.btSummerWinter.Size = new System.Drawing.Size(237, 38);
            this.btSummerWinter.Text = "Летний и зимний периоды";
            this.btSummerWinter.ToolTipText = "Показать максимальные нагрузки между летним и зимним период" +
                    "ом (для каждого элемента в отдельности)";
            this.btSummerWinter.Click += new System.EventHandler(this.BtSummerWinter_Click);
            // 
            // btSummer
            // 
            this.btSummer.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btSummer.DefaultForeColor = System.Drawing.Color.White;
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
            this.btWinter.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btWinter.DefaultForeColor = System.Drawing.Color.White;
            this.btWinter.ForeColor = System.Drawing.Color.White;
            this.btWinter.Image = global::StatUs.UI.Properties.Resources.Winter;
            this.btWinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWinter.Name = "btWinter";
            this.btWinter.Size = new System.Drawing.Size(237, 38);
            this.btWinter.Text = "Зимний период";
            this.btWinter.ToolTipText = "Показать нагрузки в зимний период";
            this.btWinter.Click += new System.EventHandler(this.btWinter_Click);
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
            // btSeismic
            // 
            this.btSeismic.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btSeismic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btSeismic.DropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.btSeismic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                btYesAndNoSeismic, btVertAndHorSeismic, btHorSeismic, btVertSeismic, btNoSeismic});
            this.btSeismic.ForeColor = System.Drawing.Color.White;
            this.btSeismic.Image = global::StatUs.UI.Properties.Resources.YesNoSeismic32;
            this.btSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSeismic.Name = "btSeismic";
            this.btSeismic.Size = new System.Drawing.Size(110, 52);
            this.btSeismic.Text = "Сейсмика";
            // 
            // btYesAndNoSeismic
            // 
            this.btYesAndNoSeismic.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btYesAndNoSeismic.Checked = true;
            this.btYesAndNoSeismic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btYesAndNoSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btYesAndNoSeismic.ForeColor = System.Drawing.Color.White;
            this.btYesAndNoSeismic.Image = global::StatUs.UI.Properties.Resources.YesNoSeismic32;
            this.btYesAndNoSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btYesAndNoSeismic.Name = "btYesAndNoSeismic";
            this.btYesAndNoSeismic.Size = new System.Drawing.Size(331, 38);
            this.btYesAndNoSeismic.Text = "С учётом сейсмики и без учёта сейсмики";
            this.btYesAndNoSeismic.ToolTipText = "Показать максимальные нагрузки между сочетанием с учётом се" +
                    "йсмики и без (для каждого элемента в отдельности)";
            this.btYesAndNoSeismic.Click += new System.EventHandler(this.btAllSeismic_Click);
            // 
            // btVertAndHorSeismic
            // 
            this.btVertAndHorSeismic.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btVertAndHorSeismic.Checked = true;
            this.btVertAndHorSeismic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btVertAndHorSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btVertAndHorSeismic.ForeColor = System.Drawing.Color.White;
            this.btVertAndHorSeismic.Image = global::StatUs.UI.Properties.Resources.Seismic32;
            this.btVertAndHorSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVertAndHorSeismic.Name = "btVertAndHorSeismic";
            this.btVertAndHorSeismic.Size = new System.Drawing.Size(331, 38);
            this.btVertAndHorSeismic.Text = "Только с учётом сейсмики";
            this.btVertAndHorSeismic.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки";
            this.btVertAndHorSeismic.Click += new System.EventHandler(this.btVertAndHorSeismic_Click);
            // 
            // btHorSeismic
            // 
            this.btHorSeismic.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btHorSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btHorSeismic.ForeColor = System.Drawing.Color.White;
            this.btHorSeismic.Image = global::StatUs.UI.Properties.Resources.SeismicHor32;
            this.btHorSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHorSeismic.Name = "btHorSeismic";
            this.btHorSeismic.Size = new System.Drawing.Size(331, 38);
            this.btHorSeismic.Text = "Только с учётом горизонтальной сейсмики";
            this.btHorSeismic.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной го" +
                    "ризонтально";
            this.btHorSeismic.Click += new System.EventHandler(this.btHorSeismic_Click);
            // 
            // btVertSeismic
            // 
            this.btVertSeismic.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btVertSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btVertSeismic.ForeColor = System.Drawing.Color.White;
            this.btVertSeismic.Image = global::StatUs.UI.Properties.Resources.SeismicVert32;
            this.btVertSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVertSeismic.Name = "btVertSeismic";
            this.btVertSeismic.Size = new System.Drawing.Size(331, 38);
            this.btVertSeismic.Text = "Только с учётом вертикальной сейсмики";
            this.btVertSeismic.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной вер" +
                    "тикально";
            this.btVertSeismic.Click += new System.EventHandler(this.btVertSeismic_Click);
            // 
            // btNoSeismic
            // 
            this.btNoSeismic.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btNoSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btNoSeismic.ForeColor = System.Drawing.Color.White;
            this.btNoSeismic.Image = global::StatUs.UI.Properties.Resources.NoSeismic32;
            this.btNoSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoSeismic.Name = "btNoSeismic";
            this.btNoSeismic.Size = new System.Drawing.Size(331, 38);
            this.btNoSeismic.Text = "Только без учёта сейсмики";
            this.btNoSeismic.ToolTipText = "Показать нагрузки без учёта сейсмики";
            this.btNoSeismic.Click += new System.EventHandler(this.btNoSeismic_Click);
            // 
            // lbWindCalcError
            // 
            this.lbWindCalcError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalcError.AutoSize = true;
            this.lbWindCalcError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoData.SetFlowBreak(this.lbWindCalcError, true);
            this.lbWindCalcError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalcError.Location = new System.Drawing.Point(3, 309);
            this.lbWindCalcError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCalcError.Name = "lbWindCalcError";
            this.lbWindCalcError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCalcError.Size = new System.Drawing.Size(309, 24);
            this.lbWindCalcError.TabIndex = 47;
            this.lbWindCalcError.TabStop = true;
            this.lbWindCalcError.Text = "Расчётное отрицательное давление ветра";
            this.ttip.SetToolTip(this.lbWindCalcError, "Расчётное отрицательное давление ветра");
            this.lbWindCalcError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalcError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindCalcError_LinkClicked);
            // 
            // lbWindCalcPlusError
            // 
            this.lbWindCalcPlusError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalcPlusError.AutoSize = true;
            this.lbWindCalcPlusError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoData.SetFlowBreak(this.lbWindCalcPlusError, true);
            this.lbWindCalcPlusError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalcPlusError.Location = new System.Drawing.Point(3, 339);
            this.lbWindCalcPlusError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCalcPlusError.Name = "lbWindCalcPlusError";
            this.lbWindCalcPlusError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCalcPlusError.Size = new System.Drawing.Size(312, 24);
            this.lbWindCalcPlusError.TabIndex = 48;
            this.lbWindCalcPlusError.TabStop = true;
            this.lbWindCalcPlusError.Text = "Расчётное положительное давление ветра";
            this.ttip.SetToolTip(this.lbWindCalcPlusError, "Расчётное положительное давление ветра\r\n(ветровая нагрузка, используемая для расчета второго предельного состояния)");
            this.lbWindCalcPlusError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCalcPlusError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindCalcPlusError_LinkClicked);
            // 
            // lbWindDeflectError
            // 
            this.lbWindDeflectError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflectError.AutoSize = true;
            this.lbWindDeflectError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoData.SetFlowBreak(this.lbWindDeflectError, true);
            this.lbWindDeflectError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectError.Location = new System.Drawing.Point(3, 369);
            this.lbWindDeflectError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindDeflectError.Name = "lbWindDeflectError";
            this.lbWindDeflectError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindDeflectError.Size = new System.Drawing.Size(330, 24);
            this.lbWindDeflectError.TabIndex = 50;
            this.lbWindDeflectError.TabStop = true;
            this.lbWindDeflectError.Text = "Нормативное отрицательное давление ветра";
            this.ttip.SetToolTip(this.lbWindDeflectError, "Нормативное отрицательное давление ветра\r\n(ветровая нагрузка, используемая для расчета второго предельного состояния)");
            this.lbWindDeflectError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindDeflectError_LinkClicked);
            // 
            // lbWindDeflectPlusError
            // 
            this.lbWindDeflectPlusError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflectPlusError.AutoSize = true;
            this.lbWindDeflectPlusError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoData.SetFlowBreak(this.lbWindDeflectPlusError, true);
            this.lbWindDeflectPlusError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectPlusError.Location = new System.Drawing.Point(3, 399);
            this.lbWindDeflectPlusError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindDeflectPlusError.Name = "lbWindDeflectPlusError";
            this.lbWindDeflectPlusError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindDeflectPlusError.Size = new System.Drawing.Size(333, 24);
            this.lbWindDeflectPlusError.TabIndex = 51;
            this.lbWindDeflectPlusError.TabStop = true;
            this.lbWindDeflectPlusError.Text = "Нормативное положительное давление ветра";
            this.ttip.SetToolTip(this.lbWindDeflectPlusError, "Нормативное положительное давление ветра\r\n(ветровая нагрузка, используемая для рас" +
                    "чета второго предельного состояния)");
            this.lbWindDeflectPlusError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindDeflectPlusError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindDeflectPlusError_LinkClicked);
            // 
            // nudWindDeflectPlus
            // 
            this.nudWindDeflectPlus.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindDeflectPlus.DecimalPlacesMax = 2;
            this.nudWindDeflectPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindDeflectPlus.InterceptArrowKeys = false;
            this.nudWindDeflectPlus.Location = new System.Drawing.Point(166, 593);
            this.nudWindDeflectPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindDeflectPlus.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWindDeflectPlus.MeasureUnit = "кН/м²";
            this.nudWindDeflectPlus.Name = "nudWindDeflectPlus";
            this.nudWindDeflectPlus.Size = new System.Drawing.Size(166, 23);
            this.nudWindDeflectPlus.TabIndex = 1234;
            this.nudWindDeflectPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudWindDeflectPlus, "Нормативное положительное давление ветра\r\n");
            this.nudWindDeflectPlus.ToolTipText = "";
            this.nudWindDeflectPlus.Visible = false;
            this.nudWindDeflectPlus.ValueChanged += new System.EventHandler(this.nudWindDeflectPlus_ValueChanged);
            // 
            // nudWindDeflect
            // 
            this.nudWindDeflect.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindDeflect.DecimalPlacesMax = 2;
            this.nudWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindDeflect.InterceptArrowKeys = false;
            this.nudWindDeflect.Location = new System.Drawing.Point(166, 569);
            this.nudWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindDeflect.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWindDeflect.MeasureUnit = "кН/м²";
            this.nudWindDeflect.Name = "nudWindDeflect";
            this.nudWindDeflect.Size = new System.Drawing.Size(166, 23);
            this.nudWindDeflect.TabIndex = 1233;
            this.nudWindDeflect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudWindDeflect, "Нормативное отрицательное давление ветра\r\n");
            this.nudWindDeflect.ToolTipText = "";
            this.nudWindDeflect.Visible = false;
            this.nudWindDeflect.ValueChanged += new System.EventHandler(this.nudWindDeflect_ValueChanged);
            // 
            // nudWindCoefAeroPlus
            // 
            this.nudWindCoefAeroPlus.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindCoefAeroPlus.DecimalPlacesMax = 2;
            this.nudWindCoefAeroPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCoefAeroPlus.Increment = new decimal(new int[]{1, 0, 0, 65536});
            this.nudWindCoefAeroPlus.InterceptArrowKeys = false;
            this.nudWindCoefAeroPlus.Location = new System.Drawing.Point(166, 497);
            this.nudWindCoefAeroPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCoefAeroPlus.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWindCoefAeroPlus.MeasureUnit = "";
            this.nudWindCoefAeroPlus.Name = "nudWindCoefAeroPlus";
            this.nudWindCoefAeroPlus.Size = new System.Drawing.Size(166, 23);
            this.nudWindCoefAeroPlus.TabIndex = 1232;
            this.nudWindCoefAeroPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudWindCoefAeroPlus, "Аэродинамический коэффициент для положительного давления ветра");
            this.nudWindCoefAeroPlus.ToolTipText = "";
            this.nudWindCoefAeroPlus.Visible = false;
            this.nudWindCoefAeroPlus.ValueChanged += new System.EventHandler(this.nudWindCoefAeroPlus_ValueChanged);
            // 
            // nudWindCoefAero
            // 
            this.nudWindCoefAero.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindCoefAero.DecimalPlacesMax = 2;
            this.nudWindCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCoefAero.Increment = new decimal(new int[]{1, 0, 0, 65536});
            this.nudWindCoefAero.InterceptArrowKeys = false;
            this.nudWindCoefAero.Location = new System.Drawing.Point(166, 473);
            this.nudWindCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCoefAero.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWindCoefAero.MeasureUnit = "";
            this.nudWindCoefAero.Name = "nudWindCoefAero";
            this.nudWindCoefAero.Size = new System.Drawing.Size(166, 23);
            this.nudWindCoefAero.TabIndex = 1231;
            this.nudWindCoefAero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudWindCoefAero, "Аэродинамический коэффициент для отрицательного давления ветра");
            this.nudWindCoefAero.ToolTipText = "";
            this.nudWindCoefAero.Visible = false;
            this.nudWindCoefAero.ValueChanged += new System.EventHandler(this.nudWindCoefAero_ValueChanged);
            // 
            // nudWidthFacade
            // 
            this.nudWidthFacade.BackColor = System.Drawing.Color.FromArgb(163, 194, 220);
            this.nudWidthFacade.DecimalPlacesMax = 1;
            this.nudWidthFacade.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWidthFacade.InterceptArrowKeys = false;
            this.nudWidthFacade.Location = new System.Drawing.Point(166, 642);
            this.nudWidthFacade.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWidthFacade.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWidthFacade.MeasureUnit = "м";
            this.nudWidthFacade.Name = "nudWidthFacade";
            this.nudWidthFacade.Size = new System.Drawing.Size(166, 23);
            this.nudWidthFacade.TabIndex = 1223;
            this.nudWidthFacade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudWidthFacade, "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном расчетному направлению ветра (поперечный размер)");
            this.nudWidthFacade.ToolTipText = "";
            this.nudWidthFacade.ValueChanged += new System.EventHandler(this.nudWidthFacade_ValueChanged);
            // 
            // lbWidthFacade
            // 
            this.lbWidthFacade.BackColor = System.Drawing.Color.FromArgb(132, 174, 208);
            this.lbWidthFacade.BorderColor = System.Drawing.Color.Black;
            this.lbWidthFacade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWidthFacade.Checked = false;
            this.lbWidthFacade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWidthFacade.EditButtonVisible = false;
            this.lbWidthFacade.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWidthFacade.Image = null;
            this.lbWidthFacade.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWidthFacade.IsButton = false;
            this.lbWidthFacade.IsProgressive = false;
            this.lbWidthFacade.Location = new System.Drawing.Point(10, 642);
            this.lbWidthFacade.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWidthFacade.Name = "lbWidthFacade";
            this.lbWidthFacade.OpeningControls = null;
            this.lbWidthFacade.Size = new System.Drawing.Size(155, 23);
            this.lbWidthFacade.TabIndex = 1222;
            this.lbWidthFacade.TabStop = false;
            this.lbWidthFacade.Text = "Ширина фасада";
            this.lbWidthFacade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.lbWidthFacade, "Размер здания (без учета его стилобатной части) в направлении, перпендикулярном расчетному направлению ветра (поперечный размер)");
            this.lbWidthFacade.ToolTipText = "";
            // 
            // nudLength
            // 
            this.nudLength.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            this.nudLength.DecimalPlacesMax = 3;
            this.nudLength.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudLength.Increment = new decimal(new int[]{1, 0, 0, 65536});
            this.nudLength.InterceptArrowKeys = false;
            this.nudLength.Location = new System.Drawing.Point(166, 913);
            this.nudLength.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudLength.Maximum = new decimal(new int[]{10, 0, 0, 0});
            this.nudLength.MeasureUnit = "м";
            this.nudLength.Name = "nudLength";
            this.nudLength.Size = new System.Drawing.Size(166, 23);
            this.nudLength.TabIndex = 160;
            this.nudLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudLength, "Длина пролёта схемы, м\r\n(Шаг вертикального профиля)");
            this.nudLength.ToolTipText = "";
            this.nudLength.ValueChanged += new System.EventHandler(this.NudLength_ValueChanged);
            this.nudLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudWindCalcPlus
            // 
            this.nudWindCalcPlus.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindCalcPlus.DecimalPlacesMax = 2;
            this.nudWindCalcPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCalcPlus.InterceptArrowKeys = false;
            this.nudWindCalcPlus.Location = new System.Drawing.Point(166, 545);
            this.nudWindCalcPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCalcPlus.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWindCalcPlus.MeasureUnit = "кН/м²";
            this.nudWindCalcPlus.Name = "nudWindCalcPlus";
            this.nudWindCalcPlus.Size = new System.Drawing.Size(166, 23);
            this.nudWindCalcPlus.TabIndex = 80;
            this.nudWindCalcPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudWindCalcPlus, "Расчётное положительное давление ветра");
            this.nudWindCalcPlus.ToolTipText = "";
            this.nudWindCalcPlus.Visible = false;
            this.nudWindCalcPlus.ValueChanged += new System.EventHandler(this.nudWindCalcPlus_ValueChanged);
            this.nudWindCalcPlus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudWindCalc
            // 
            this.nudWindCalc.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudWindCalc.DecimalPlacesMax = 2;
            this.nudWindCalc.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWindCalc.InterceptArrowKeys = false;
            this.nudWindCalc.Location = new System.Drawing.Point(166, 521);
            this.nudWindCalc.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWindCalc.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWindCalc.MeasureUnit = "кН/м²";
            this.nudWindCalc.Name = "nudWindCalc";
            this.nudWindCalc.Size = new System.Drawing.Size(166, 23);
            this.nudWindCalc.TabIndex = 70;
            this.nudWindCalc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttip.SetToolTip(this.nudWindCalc, "Расчётное отрицательное давление ветра");
            this.nudWindCalc.ToolTipText = "";
            this.nudWindCalc.Visible = false;
            this.nudWindCalc.ValueChanged += new System.EventHandler(this.nudWindCalc_ValueChanged);
            this.nudWindCalc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbHeight
            // 
            this.lbHeight.BackColor = System.Drawing.Color.FromArgb(132, 174, 208);
            this.lbHeight.BorderColor = System.Drawing.Color.Black;
            this.lbHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeight.Checked = false;
            this.lbHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeight.EditButtonVisible = false;
            this.lbHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeight.Image = null;
            this.lbHeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeight.IsButton = false;
            this.lbHeight.IsProgressive = false;
            this.lbHeight.Location = new System.Drawing.Point(10, 666);
            this.lbHeight.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.OpeningControls = null;
            this.lbHeight.Size = new System.Drawing.Size(155, 23);
            this.lbHeight.TabIndex = 0;
            this.lbHeight.TabStop = false;
            this.lbHeight.Text = "Высота применения";
            this.lbHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.lbHeight, "Высота верхней отметки схемы над уровнем земли");
            this.lbHeight.ToolTipText = "";
            // 
            // pnLeft
            // 
            this.pnLeft.AutoScroll = true;
            this.pnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnLeft.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnLeft.Controls.Add(this.lvInput);
            this.pnLeft.Controls.Add(this.pnCommonData);
            this.pnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnLeft.Location = new System.Drawing.Point(0, 81);
            this.pnLeft.Name = "pnLeft";
            this.pnLeft.Padding = new System.Windows.Forms.Padding(2);
            this.pnLeft.Size = new System.Drawing.Size(354, 668);
            this.pnLeft.TabIndex = 2;
            // 
            // pnCommonData
            // 
            this.pnCommonData.AutoSize = true;
            this.pnCommonData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnCommonData.BackColor = System.Drawing.Color.Transparent;
            this.pnCommonData.ColumnCount = 2;
            this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnCommonData.Controls.Add(this.lbWindDeflectPlus, 0, 15);
            this.pnCommonData.Controls.Add(this.lbWindDeflect, 0 , 14);
            this.pnCommonData.Controls.Add(this.nudWindDeflectPlus, 1, 15);
            this.pnCommonData.Controls.Add(this.nudWindDeflect, 1, 14);
            this.pnCommonData.Controls.Add(this.nudWindCoefAeroPlus, 1, 11);
            this.pnCommonData.Controls.Add(this.nudWindCoefAero, 1, 10);
            this.pnCommonData.Controls.Add(this.lbWindCoefAeroPlus, 0, 11);
            this.pnCommonData.Controls.Add(this.lbWindCoefAero, 0, 10);
            this.pnCommonData.Controls.Add(lbHeightMain, 1, 16);
            this.pnCommonData.Controls.Add(this.nudHeightBuilding, 1, 19);
            this.pnCommonData.Controls.Add(this.lbHeightBuilding, 0, 19);
            this.pnCommonData.Controls.Add(this.btHeightMain, 0, 16);
            this.pnCommonData.Controls.Add(this.nudWidthFacade, 1, 17);
            this.pnCommonData.Controls.Add(this.lbWidthFacade, 0, 17);
            this.pnCommonData.Controls.Add(this.cbWindLand, 1, 9);
            this.pnCommonData.Controls.Add(this.lbWindLand, 0, 9);
            this.pnCommonData.Controls.Add(this.cbWindDistrict, 1, 8);
            this.pnCommonData.Controls.Add(this.lbWindDistrict, 0, 8);
            this.pnCommonData.Controls.Add(this.dgvAlloySet, 0, 1);
            this.pnCommonData.Controls.Add(this.cbAlloySetTop, 1, 0);
            this.pnCommonData.Controls.Add(this.btMaterialsTop, 0, 0);
            this.pnCommonData.Controls.Add(this.cbTopProfile, 1, 2);
            this.pnCommonData.Controls.Add(this.nudSpanCount, 1, 25);
            this.pnCommonData.Controls.Add(this.lbSpanCount, 0, 25);
            this.pnCommonData.Controls.Add(this.nudLength, 1, 24);
            this.pnCommonData.Controls.Add(this.btLengthsVProfiles, 0, 24);
            this.pnCommonData.Controls.Add(this.gridKnerTop, 0, 5);
            this.pnCommonData.Controls.Add(this.nudKnerTop, 1, 4);
            this.pnCommonData.Controls.Add(this.btKnerTop, 0, 4);
            this.pnCommonData.Controls.Add(this.lbRivetTopCount, 0, 28);
            this.pnCommonData.Controls.Add(this.nudRivetTopCount, 1, 28);
            this.pnCommonData.Controls.Add(this.dgvRivetTopInput, 0, 27);
            this.pnCommonData.Controls.Add(this.btRivetTopInput, 0, 26);
            this.pnCommonData.Controls.Add(this.nudWindCalcPlus, 1, 13);
            this.pnCommonData.Controls.Add(this.lbWindCalcPlus, 0, 13);
            this.pnCommonData.Controls.Add(this.nudWindCalc, 1, 12);
            this.pnCommonData.Controls.Add(this.lbWindCalc, 0, 12);
            this.pnCommonData.Controls.Add(this.nudStepTopWeight, 1, 20);
            this.pnCommonData.Controls.Add(this.lbTopWeight, 0, 20);
            this.pnCommonData.Controls.Add(this.nudStepTopWind, 1, 6);
            this.pnCommonData.Controls.Add(this.lbTopWind, 0, 6);
            this.pnCommonData.Controls.Add(this.dgvTopProfiles, 0, 3);
            this.pnCommonData.Controls.Add(this.btTopProfiles, 0, 2);
            this.pnCommonData.Controls.Add(this.nudWeightCoef, 1, 22);
            this.pnCommonData.Controls.Add(this.lbWeightCoef, 0, 22);
            this.pnCommonData.Controls.Add(this.nudWeight, 1, 21);
            this.pnCommonData.Controls.Add(this.nudHeight, 1, 18);
            this.pnCommonData.Controls.Add(this.lbHeight, 0, 18);
            this.pnCommonData.Controls.Add(this.lbWindMain, 1, 7);
            this.pnCommonData.Controls.Add(this.btWindMain, 0, 7);
            this.pnCommonData.Controls.Add(this.btWeight, 0, 21);
            this.pnCommonData.Controls.Add(this.gridFacing, 0, 23);
            this.pnCommonData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCommonData.Location = new System.Drawing.Point(2, 2);
            this.pnCommonData.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.pnCommonData.Name = "pnCommonData";
            this.pnCommonData.RowCount = 29;
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnCommonData.Size = new System.Drawing.Size(333, 1110);
            this.pnCommonData.TabIndex = 1;
            // 
            // lbWindDeflectPlus
            // 
            this.lbWindDeflectPlus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflectPlus.BorderColor = System.Drawing.Color.Black;
            this.lbWindDeflectPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDeflectPlus.Checked = false;
            this.lbWindDeflectPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflectPlus.EditButtonVisible = false;
            this.lbWindDeflectPlus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDeflectPlus.Image = null;
            this.lbWindDeflectPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflectPlus.IsButton = false;
            this.lbWindDeflectPlus.IsProgressive = false;
            this.lbWindDeflectPlus.Location = new System.Drawing.Point(0, 593);
            this.lbWindDeflectPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindDeflectPlus.Name = "lbWindDeflectPlus";
            this.lbWindDeflectPlus.OpeningControls = null;
            this.lbWindDeflectPlus.Size = new System.Drawing.Size(165, 23);
            this.lbWindDeflectPlus.TabIndex = 1236;
            this.lbWindDeflectPlus.TabStop = false;
            this.lbWindDeflectPlus.Text = "Норм. ветер +";
            this.lbWindDeflectPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflectPlus.ToolTipText = "";
            this.lbWindDeflectPlus.Visible = false;
            // 
            // lbWindDeflect
            // 
            this.lbWindDeflect.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDeflect.BorderColor = System.Drawing.Color.Black;
            this.lbWindDeflect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDeflect.Checked = false;
            this.lbWindDeflect.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDeflect.EditButtonVisible = false;
            this.lbWindDeflect.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDeflect.Image = null;
            this.lbWindDeflect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.IsButton = false;
            this.lbWindDeflect.IsProgressive = false;
            this.lbWindDeflect.Location = new System.Drawing.Point(0, 569);
            this.lbWindDeflect.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindDeflect.Name = "lbWindDeflect";
            this.lbWindDeflect.OpeningControls = null;
            this.lbWindDeflect.Size = new System.Drawing.Size(165, 23);
            this.lbWindDeflect.TabIndex = 1235;
            this.lbWindDeflect.TabStop = false;
            this.lbWindDeflect.Text = "Норм. ветер -";
            this.lbWindDeflect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDeflect.ToolTipText = "";
            this.lbWindDeflect.Visible = false;
            // 
            // lbWindCoefAeroPlus
            // 
            this.lbWindCoefAeroPlus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAeroPlus.BorderColor = System.Drawing.Color.Black;
            this.lbWindCoefAeroPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCoefAeroPlus.Checked = false;
            this.lbWindCoefAeroPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAeroPlus.EditButtonVisible = false;
            this.lbWindCoefAeroPlus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCoefAeroPlus.Image = null;
            this.lbWindCoefAeroPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAeroPlus.IsButton = false;
            this.lbWindCoefAeroPlus.IsProgressive = false;
            this.lbWindCoefAeroPlus.Location = new System.Drawing.Point(0, 497);
            this.lbWindCoefAeroPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCoefAeroPlus.Name = "lbWindCoefAeroPlus";
            this.lbWindCoefAeroPlus.OpeningControls = null;
            this.lbWindCoefAeroPlus.Size = new System.Drawing.Size(165, 23);
            this.lbWindCoefAeroPlus.TabIndex = 1230;
            this.lbWindCoefAeroPlus.TabStop = false;
            this.lbWindCoefAeroPlus.Text = "Аэро коэф. +";
            this.lbWindCoefAeroPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAeroPlus.ToolTipText = "";
            this.lbWindCoefAeroPlus.Visible = false;
            // 
            // lbWindCoefAero
            // 
            this.lbWindCoefAero.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAero.BorderColor = System.Drawing.Color.Black;
            this.lbWindCoefAero.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCoefAero.Checked = false;
            this.lbWindCoefAero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCoefAero.EditButtonVisible = false;
            this.lbWindCoefAero.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCoefAero.Image = null;
            this.lbWindCoefAero.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAero.IsButton = false;
            this.lbWindCoefAero.IsProgressive = false;
            this.lbWindCoefAero.Location = new System.Drawing.Point(0, 473);
            this.lbWindCoefAero.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCoefAero.Name = "lbWindCoefAero";
            this.lbWindCoefAero.OpeningControls = null;
            this.lbWindCoefAero.Size = new System.Drawing.Size(165, 23);
            this.lbWindCoefAero.TabIndex = 1229;
            this.lbWindCoefAero.TabStop = false;
            this.lbWindCoefAero.Text = "Аэро коэф. -";
            this.lbWindCoefAero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCoefAero.ToolTipText = "";
            this.lbWindCoefAero.Visible = false;
            // 
            // lbHeightMain
            // 
            this.lbHeightMain.BackColor = System.Drawing.Color.FromArgb(132, 174, 208);
            this.lbHeightMain.BorderColor = System.Drawing.Color.Black;
            this.lbHeightMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeightMain.Checked = false;
            this.lbHeightMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightMain.EditButtonVisible = false;
            this.lbHeightMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeightMain.Image = null;
            this.lbHeightMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightMain.IsButton = false;
            this.lbHeightMain.IsProgressive = false;
            this.lbHeightMain.Location = new System.Drawing.Point(166, 617);
            this.lbHeightMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbHeightMain.Name = "lbHeightMain";
            this.lbHeightMain.OpeningControls = null;
            this.lbHeightMain.Size = new System.Drawing.Size(166, 24);
            this.lbHeightMain.TabIndex = 1228;
            this.lbHeightMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHeightMain.ToolTipText = "";
            // 
            // nudHeightBuilding
            // 
            this.nudHeightBuilding.BackColor = System.Drawing.Color.FromArgb(163, 194, 220);
            this.nudHeightBuilding.DecimalPlacesMax = 1;
            this.nudHeightBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHeightBuilding.InterceptArrowKeys = false;
            this.nudHeightBuilding.Location = new System.Drawing.Point(166, 690);
            this.nudHeightBuilding.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHeightBuilding.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudHeightBuilding.MeasureUnit = "м";
            this.nudHeightBuilding.Name = "nudHeightBuilding";
            this.nudHeightBuilding.Size = new System.Drawing.Size(166, 23);
            this.nudHeightBuilding.TabIndex = 1226;
            this.nudHeightBuilding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeightBuilding.ToolTipText = "";
            this.nudHeightBuilding.ValueChanged += new System.EventHandler(this.nudHeightBuilding_ValueChanged);
            this.nudHeightBuilding.Validating += new System.ComponentModel.CancelEventHandler(this.nudHeight_Validating);
            // 
            // lbHeightBuilding
            // 
            this.lbHeightBuilding.BackColor = System.Drawing.Color.FromArgb(132, 174, 208);
            this.lbHeightBuilding.BorderColor = System.Drawing.Color.Black;
            this.lbHeightBuilding.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHeightBuilding.Checked = false;
            this.lbHeightBuilding.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHeightBuilding.EditButtonVisible = false;
            this.lbHeightBuilding.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHeightBuilding.Image = null;
            this.lbHeightBuilding.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightBuilding.IsButton = false;
            this.lbHeightBuilding.IsProgressive = false;
            this.lbHeightBuilding.Location = new System.Drawing.Point(10, 690);
            this.lbHeightBuilding.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbHeightBuilding.Name = "lbHeightBuilding";
            this.lbHeightBuilding.OpeningControls = null;
            this.lbHeightBuilding.Size = new System.Drawing.Size(155, 23);
            this.lbHeightBuilding.TabIndex = 1225;
            this.lbHeightBuilding.TabStop = false;
            this.lbHeightBuilding.Text = "Высота здания";
            this.lbHeightBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHeightBuilding.ToolTipText = "";
            // 
            // btHeightMain
            // 
            this.btHeightMain.BackColor = System.Drawing.Color.FromArgb(132, 174, 208);
            this.btHeightMain.BorderColor = System.Drawing.Color.Black;
            this.btHeightMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btHeightMain.Checked = false;
            this.btHeightMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.btHeightMain.EditButtonVisible = false;
            this.btHeightMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btHeightMain.Image = null;
            this.btHeightMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHeightMain.IsProgressive = false;
            this.btHeightMain.Location = new System.Drawing.Point(0, 617);
            this.btHeightMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btHeightMain.Name = "btHeightMain";
            this.btHeightMain.OpeningControls = null;
            this.btHeightMain.OpenOnClick = true;
            this.btHeightMain.Size = new System.Drawing.Size(165, 24);
            this.btHeightMain.TabIndex = 1224;
            this.btHeightMain.TabStop = false;
            this.btHeightMain.Text = "Габариты здания";
            this.btHeightMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btHeightMain.ToolTipText = "";
            // 
            // cbWindLand
            // 
            this.cbWindLand.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.cbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindLand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindLand.FormattingEnabled = true;
            this.cbWindLand.FrontColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.cbWindLand.Items.AddRange(new object[]{"A", "B", "C"});
            this.cbWindLand.Location = new System.Drawing.Point(166, 448);
            this.cbWindLand.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWindLand.Name = "cbWindLand";
            this.cbWindLand.Size = new System.Drawing.Size(166, 24);
            this.cbWindLand.TabIndex = 1188;
            this.cbWindLand.SelectedIndexChanged += new System.EventHandler(this.cbWindLand_SelectedIndexChanged);
            // 
            // lbWindLand
            // 
            this.lbWindLand.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindLand.BorderColor = System.Drawing.Color.Black;
            this.lbWindLand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindLand.Checked = false;
            this.lbWindLand.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindLand.EditButtonVisible = false;
            this.lbWindLand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindLand.Image = null;
            this.lbWindLand.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindLand.IsButton = false;
            this.lbWindLand.IsProgressive = false;
            this.lbWindLand.Location = new System.Drawing.Point(10, 448);
            this.lbWindLand.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindLand.Name = "lbWindLand";
            this.lbWindLand.OpeningControls = null;
            this.lbWindLand.Size = new System.Drawing.Size(155, 24);
            this.lbWindLand.TabIndex = 1187;
            this.lbWindLand.TabStop = false;
            this.lbWindLand.Text = "Тип местности";
            this.lbWindLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindLand.ToolTipText = "";
            // 
            // cbWindDistrict
            // 
            this.cbWindDistrict.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.cbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbWindDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbWindDistrict.FormattingEnabled = true;
            this.cbWindDistrict.FrontColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.cbWindDistrict.Items.AddRange(new object[]{"Ia", "I", "II", "III", "IV", "V", "VI", "VII"});
            this.cbWindDistrict.Location = new System.Drawing.Point(166, 423);
            this.cbWindDistrict.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbWindDistrict.Name = "cbWindDistrict";
            this.cbWindDistrict.Size = new System.Drawing.Size(166, 24);
            this.cbWindDistrict.TabIndex = 1186;
            this.cbWindDistrict.SelectedIndexChanged += new System.EventHandler(this.cbWindDistrict_SelectedIndexChanged);
            // 
            // lbWindDistrict
            // 
            this.lbWindDistrict.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindDistrict.BorderColor = System.Drawing.Color.Black;
            this.lbWindDistrict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindDistrict.Checked = false;
            this.lbWindDistrict.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindDistrict.EditButtonVisible = false;
            this.lbWindDistrict.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindDistrict.Image = null;
            this.lbWindDistrict.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindDistrict.IsButton = false;
            this.lbWindDistrict.IsProgressive = false;
            this.lbWindDistrict.Location = new System.Drawing.Point(10, 423);
            this.lbWindDistrict.Margin = new System.Windows.Forms.Padding(10, 0, 1, 1);
            this.lbWindDistrict.Name = "lbWindDistrict";
            this.lbWindDistrict.OpeningControls = null;
            this.lbWindDistrict.Size = new System.Drawing.Size(155, 24);
            this.lbWindDistrict.TabIndex = 1185;
            this.lbWindDistrict.TabStop = false;
            this.lbWindDistrict.Text = "Ветровой район";
            this.lbWindDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindDistrict.ToolTipText = "";
            // 
            // dgvAlloySet
            // 
            this.dgvAlloySet.AllowUserToAddRows = false;
            this.dgvAlloySet.AllowUserToDeleteRows = false;
            this.dgvAlloySet.AllowUserToResizeColumns = false;
            this.dgvAlloySet.AllowUserToResizeRows = false;
            this.dgvAlloySet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAlloySet.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAlloySet.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvAlloySet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAlloySet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAlloySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlloySet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                dataGridViewCheckBoxColumn1, dataGridViewTextBoxColumn1});
            this.pnCommonData.SetColumnSpan(this.dgvAlloySet, 2);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAlloySet.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAlloySet.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAlloySet.GridColor = System.Drawing.Color.Gray;
            this.dgvAlloySet.Location = new System.Drawing.Point(0, 25);
            this.dgvAlloySet.Margin = new System.Windows.Forms.Padding(0);
            this.dgvAlloySet.MultiSelect = false;
            this.dgvAlloySet.Name = "dgvAlloySet";
            this.dgvAlloySet.RowHeadersVisible = false;
            this.dgvAlloySet.RowHeadersWidth = 51;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAlloySet.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAlloySet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAlloySet.Size = new System.Drawing.Size(333, 100);
            this.dgvAlloySet.TabIndex = 5;
            this.dgvAlloySet.VirtualMode = true;
            this.dgvAlloySet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaterials_CellContentClick);
            this.dgvAlloySet.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvAlloySet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvAlloySet.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // DataGridViewCheckBoxColumn1
            // 
            dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCheckBoxColumn1.HeaderText = "";
            dataGridViewCheckBoxColumn1.MinimumWidth = 6;
            dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            dataGridViewCheckBoxColumn1.Width = 6;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "Материал";
            dataGridViewTextBoxColumn1.MinimumWidth = 6;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cbAlloySetTop
            // 
            this.cbAlloySetTop.BackColor = System.Drawing.Color.White;
            this.cbAlloySetTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAlloySetTop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlloySetTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbAlloySetTop.FormattingEnabled = true;
            this.cbAlloySetTop.FrontColor = System.Drawing.Color.White;
            this.cbAlloySetTop.Location = new System.Drawing.Point(166, 0);
            this.cbAlloySetTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbAlloySetTop.Name = "cbAlloySetTop";
            this.cbAlloySetTop.Size = new System.Drawing.Size(166, 24);
            this.cbAlloySetTop.TabIndex = 0;
            this.cbAlloySetTop.SelectedIndexChanged += new System.EventHandler(this.cbMaterials_SelectedIndexChanged);
            this.cbAlloySetTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btMaterialsTop
            // 
            this.btMaterialsTop.BackColor = System.Drawing.SystemColors.Control;
            this.btMaterialsTop.BorderColor = System.Drawing.Color.Black;
            this.btMaterialsTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btMaterialsTop.Checked = false;
            this.btMaterialsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btMaterialsTop.EditButtonVisible = false;
            this.btMaterialsTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btMaterialsTop.Image = null;
            this.btMaterialsTop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMaterialsTop.IsProgressive = false;
            this.btMaterialsTop.Location = new System.Drawing.Point(0, 0);
            this.btMaterialsTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btMaterialsTop.Name = "btMaterialsTop";
            this.btMaterialsTop.OpeningControls = null;
            this.btMaterialsTop.OpenOnClick = true;
            this.btMaterialsTop.Size = new System.Drawing.Size(165, 24);
            this.btMaterialsTop.TabIndex = 1184;
            this.btMaterialsTop.TabStop = false;
            this.btMaterialsTop.Text = "Материал";
            this.btMaterialsTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMaterialsTop.ToolTipText = "";
            // 
            // cbTopProfile
            // 
            this.cbTopProfile.BackColor = System.Drawing.Color.White;
            this.cbTopProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbTopProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTopProfile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbTopProfile.FormattingEnabled = true;
            this.cbTopProfile.FrontColor = System.Drawing.Color.White;
            this.cbTopProfile.Location = new System.Drawing.Point(166, 125);
            this.cbTopProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.cbTopProfile.Name = "cbTopProfile";
            this.cbTopProfile.Size = new System.Drawing.Size(166, 24);
            this.cbTopProfile.TabIndex = 10;
            this.cbTopProfile.SelectedIndexChanged += new System.EventHandler(this.cbProfile_SelectedIndexChanged);
            this.cbTopProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudSpanCount
            // 
            this.nudSpanCount.BackColor = System.Drawing.Color.FromArgb(224, 224, 243);
            this.nudSpanCount.DecimalPlacesMax = 0;
            this.nudSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudSpanCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nudSpanCount.InterceptArrowKeys = false;
            this.nudSpanCount.Location = new System.Drawing.Point(166, 937);
            this.nudSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudSpanCount.Maximum = new decimal(new int[]{20, 0, 0, 0});
            this.nudSpanCount.MeasureUnit = "пр";
            this.nudSpanCount.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.nudSpanCount.Name = "nudSpanCount";
            this.nudSpanCount.Size = new System.Drawing.Size(166, 23);
            this.nudSpanCount.TabIndex = 180;
            this.nudSpanCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSpanCount.ToolTipText = "";
            this.nudSpanCount.Value = new decimal(new int[]{1, 0, 0, 0});
            this.nudSpanCount.ValueChanged += new System.EventHandler(this.nudSpanCount_ValueChanged);
            this.nudSpanCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbSpanCount
            // 
            this.lbSpanCount.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            this.lbSpanCount.BorderColor = System.Drawing.Color.Black;
            this.lbSpanCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbSpanCount.Checked = false;
            this.lbSpanCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSpanCount.EditButtonVisible = false;
            this.lbSpanCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbSpanCount.Image = null;
            this.lbSpanCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSpanCount.IsButton = false;
            this.lbSpanCount.IsProgressive = false;
            this.lbSpanCount.Location = new System.Drawing.Point(0, 937);
            this.lbSpanCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbSpanCount.Name = "lbSpanCount";
            this.lbSpanCount.OpeningControls = null;
            this.lbSpanCount.Size = new System.Drawing.Size(165, 23);
            this.lbSpanCount.TabIndex = 1183;
            this.lbSpanCount.TabStop = false;
            this.lbSpanCount.Text = "Кол-во пролетов";
            this.lbSpanCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSpanCount.ToolTipText = "";
            // 
            // btLengthsVProfiles
            // 
            this.btLengthsVProfiles.BackColor = System.Drawing.Color.FromArgb(194, 194, 231);
            this.btLengthsVProfiles.BorderColor = System.Drawing.Color.Black;
            this.btLengthsVProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btLengthsVProfiles.Checked = false;
            this.btLengthsVProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btLengthsVProfiles.EditButtonVisible = false;
            this.btLengthsVProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btLengthsVProfiles.Image = null;
            this.btLengthsVProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthsVProfiles.IsButton = false;
            this.btLengthsVProfiles.IsProgressive = false;
            this.btLengthsVProfiles.Location = new System.Drawing.Point(0, 913);
            this.btLengthsVProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btLengthsVProfiles.Name = "btLengthsVProfiles";
            this.btLengthsVProfiles.OpeningControls = null;
            this.btLengthsVProfiles.Size = new System.Drawing.Size(165, 23);
            this.btLengthsVProfiles.TabIndex = 1168;
            this.btLengthsVProfiles.TabStop = false;
            this.btLengthsVProfiles.Text = "Длина пролёта схемы, м";
            this.btLengthsVProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLengthsVProfiles.ToolTipText = "";
            // 
            // gridKnerTop
            // 
            this.gridKnerTop.AllowUserToAddRows = false;
            this.gridKnerTop.AllowUserToDeleteRows = false;
            this.gridKnerTop.AllowUserToResizeColumns = false;
            this.gridKnerTop.AllowUserToResizeRows = false;
            this.gridKnerTop.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridKnerTop.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridKnerTop.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridKnerTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridKnerTop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridKnerTop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridKnerTop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column33,
                Column34, Column35});
            this.pnCommonData.SetColumnSpan(this.gridKnerTop, 2);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridKnerTop.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridKnerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridKnerTop.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridKnerTop.GridColor = System.Drawing.Color.Gray;
            this.gridKnerTop.Location = new System.Drawing.Point(0, 274);
            this.gridKnerTop.Margin = new System.Windows.Forms.Padding(0);
            this.gridKnerTop.MultiSelect = false;
            this.gridKnerTop.Name = "gridKnerTop";
            this.gridKnerTop.RowHeadersVisible = false;
            this.gridKnerTop.RowHeadersWidth = 51;
            this.gridKnerTop.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridKnerTop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridKnerTop.Size = new System.Drawing.Size(333, 100);
            this.gridKnerTop.TabIndex = 40;
            this.gridKnerTop.VirtualMode = true;
            this.gridKnerTop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvIntermediateProfile_CellContentClick);
            this.gridKnerTop.Enter += new System.EventHandler(this.dgv_Enter);
            this.gridKnerTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.gridKnerTop.Leave += new System.EventHandler(this.dgv_Leave);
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
            // nudKnerTop
            // 
            this.nudKnerTop.DecimalPlacesMax = 3;
            this.nudKnerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudKnerTop.Increment = new decimal(new int[]{1, 0, 0, 65536});
            this.nudKnerTop.InterceptArrowKeys = false;
            this.nudKnerTop.Location = new System.Drawing.Point(166, 250);
            this.nudKnerTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudKnerTop.Maximum = new decimal(new int[]{15, 0, 0, 65536});
            this.nudKnerTop.MeasureUnit = null;
            this.nudKnerTop.Name = "nudKnerTop";
            this.nudKnerTop.Size = new System.Drawing.Size(166, 23);
            this.nudKnerTop.TabIndex = 30;
            this.nudKnerTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudKnerTop.ToolTipText = "";
            this.nudKnerTop.ValueChanged += new System.EventHandler(this.NudIntermediateProfile_ValueChanged);
            this.nudKnerTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btKnerTop
            // 
            this.btKnerTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btKnerTop.BorderColor = System.Drawing.Color.Black;
            this.btKnerTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btKnerTop.Checked = false;
            this.btKnerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btKnerTop.EditButtonVisible = false;
            this.btKnerTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btKnerTop.Image = null;
            this.btKnerTop.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btKnerTop.IsProgressive = false;
            this.btKnerTop.Location = new System.Drawing.Point(0, 250);
            this.btKnerTop.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btKnerTop.Name = "btKnerTop";
            this.btKnerTop.OpeningControls = null;
            this.btKnerTop.OpenOnClick = true;
            this.btKnerTop.Size = new System.Drawing.Size(165, 23);
            this.btKnerTop.TabIndex = 1165;
            this.btKnerTop.TabStop = false;
            this.btKnerTop.Text = "Кнер";
            this.btKnerTop.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btKnerTop.ToolTipText = "";
            // 
            // lbRivetTopCount
            // 
            this.lbRivetTopCount.BackColor = System.Drawing.Color.FromArgb(200, 120, 120);
            this.lbRivetTopCount.BorderColor = System.Drawing.Color.Black;
            this.lbRivetTopCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbRivetTopCount.Checked = false;
            this.lbRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRivetTopCount.EditButtonVisible = false;
            this.lbRivetTopCount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbRivetTopCount.Image = null;
            this.lbRivetTopCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRivetTopCount.IsButton = false;
            this.lbRivetTopCount.IsProgressive = false;
            this.lbRivetTopCount.Location = new System.Drawing.Point(0, 1086);
            this.lbRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbRivetTopCount.Name = "lbRivetTopCount";
            this.lbRivetTopCount.OpeningControls = null;
            this.lbRivetTopCount.Size = new System.Drawing.Size(165, 23);
            this.lbRivetTopCount.TabIndex = 1164;
            this.lbRivetTopCount.TabStop = false;
            this.lbRivetTopCount.Text = "Кол-во заклепок";
            this.lbRivetTopCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRivetTopCount.ToolTipText = "";
            this.lbRivetTopCount.Visible = false;
            // 
            // nudRivetTopCount
            // 
            this.nudRivetTopCount.BackColor = System.Drawing.Color.FromArgb(249, 240, 240);
            this.nudRivetTopCount.DecimalPlacesMax = 2;
            this.nudRivetTopCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudRivetTopCount.InterceptArrowKeys = false;
            this.nudRivetTopCount.Location = new System.Drawing.Point(166, 1086);
            this.nudRivetTopCount.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudRivetTopCount.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudRivetTopCount.MeasureUnit = "шт";
            this.nudRivetTopCount.Minimum = new decimal(new int[]{1, 0, 0, 0});
            this.nudRivetTopCount.Name = "nudRivetTopCount";
            this.nudRivetTopCount.Size = new System.Drawing.Size(166, 23);
            this.nudRivetTopCount.TabIndex = 200;
            this.nudRivetTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudRivetTopCount.ToolTipText = "";
            this.nudRivetTopCount.Value = new decimal(new int[]{1, 0, 0, 0});
            this.nudRivetTopCount.Visible = false;
            this.nudRivetTopCount.ValueChanged += new System.EventHandler(this.NudRivetTopCount_ValueChanged);
            this.nudRivetTopCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // dgvRivetTopInput
            // 
            this.dgvRivetTopInput.AllowUserToAddRows = false;
            this.dgvRivetTopInput.AllowUserToDeleteRows = false;
            this.dgvRivetTopInput.AllowUserToResizeColumns = false;
            this.dgvRivetTopInput.AllowUserToResizeRows = false;
            this.dgvRivetTopInput.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRivetTopInput.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRivetTopInput.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvRivetTopInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRivetTopInput.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRivetTopInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRivetTopInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                dataGridViewCheckBoxColumn11, dataGridViewTextBoxColumn32, dataGridViewTextBoxColumn35, dataGridViewTextBoxColumn36});
            this.pnCommonData.SetColumnSpan(this.dgvRivetTopInput, 2);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRivetTopInput.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRivetTopInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvRivetTopInput.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvRivetTopInput.GridColor = System.Drawing.Color.Gray;
            this.dgvRivetTopInput.Location = new System.Drawing.Point(0, 986);
            this.dgvRivetTopInput.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRivetTopInput.MultiSelect = false;
            this.dgvRivetTopInput.Name = "dgvRivetTopInput";
            this.dgvRivetTopInput.RowHeadersVisible = false;
            this.dgvRivetTopInput.RowHeadersWidth = 20;
            this.dgvRivetTopInput.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRivetTopInput.Size = new System.Drawing.Size(333, 100);
            this.dgvRivetTopInput.TabIndex = 190;
            this.dgvRivetTopInput.VirtualMode = true;
            this.dgvRivetTopInput.Visible = false;
            this.dgvRivetTopInput.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRivetTop_CellContentClick);
            this.dgvRivetTopInput.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvRivetTopInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvRivetTopInput.Leave += new System.EventHandler(this.dgv_Leave);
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn35.DefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewTextBoxColumn35.HeaderText = "Nс, кН";
            dataGridViewTextBoxColumn35.MinimumWidth = 75;
            dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            dataGridViewTextBoxColumn35.ReadOnly = true;
            dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn35.ToolTipText = "Расчётное (допустимое) усилие на срез";
            dataGridViewTextBoxColumn35.Width = 75;
            // 
            // dataGridViewTextBoxColumn36
            // 
            dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewTextBoxColumn36.HeaderText = "Nв, кН";
            dataGridViewTextBoxColumn36.MinimumWidth = 75;
            dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            dataGridViewTextBoxColumn36.ReadOnly = true;
            dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn36.ToolTipText = "Расчётное (допустимое) усилие на вырыв";
            dataGridViewTextBoxColumn36.Width = 75;
            // 
            // btRivetTopInput
            // 
            this.btRivetTopInput.BackColor = System.Drawing.Color.FromArgb(200, 120, 120);
            this.btRivetTopInput.BorderColor = System.Drawing.Color.Black;
            this.btRivetTopInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRivetTopInput.Checked = false;
            this.pnCommonData.SetColumnSpan(this.btRivetTopInput, 2);
            this.btRivetTopInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRivetTopInput.EditButtonVisible = false;
            this.btRivetTopInput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btRivetTopInput.HasEditButton = true;
            this.btRivetTopInput.Image = null;
            this.btRivetTopInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetTopInput.IsProgressive = false;
            this.btRivetTopInput.Location = new System.Drawing.Point(0, 961);
            this.btRivetTopInput.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btRivetTopInput.Name = "btRivetTopInput";
            this.btRivetTopInput.OpeningControls = null;
            this.btRivetTopInput.OpenOnClick = true;
            this.btRivetTopInput.Size = new System.Drawing.Size(332, 24);
            this.btRivetTopInput.TabIndex = 1161;
            this.btRivetTopInput.TabStop = false;
            this.btRivetTopInput.Text = "Заклепка (саморез) облицовочного профиля";
            this.btRivetTopInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivetTopInput.ToolTipText = "";
            this.btRivetTopInput.Visible = false;
            this.btRivetTopInput.EditClick += new System.EventHandler(this.Rivet_InnerButtonClick);
            // 
            // lbWindCalcPlus
            // 
            this.lbWindCalcPlus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalcPlus.BorderColor = System.Drawing.Color.Black;
            this.lbWindCalcPlus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCalcPlus.Checked = false;
            this.lbWindCalcPlus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCalcPlus.EditButtonVisible = false;
            this.lbWindCalcPlus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCalcPlus.Image = null;
            this.lbWindCalcPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalcPlus.IsButton = false;
            this.lbWindCalcPlus.IsProgressive = false;
            this.lbWindCalcPlus.Location = new System.Drawing.Point(0, 545);
            this.lbWindCalcPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCalcPlus.Name = "lbWindCalcPlus";
            this.lbWindCalcPlus.OpeningControls = null;
            this.lbWindCalcPlus.Size = new System.Drawing.Size(165, 23);
            this.lbWindCalcPlus.TabIndex = 1152;
            this.lbWindCalcPlus.TabStop = false;
            this.lbWindCalcPlus.Text = "Расч. ветер +";
            this.lbWindCalcPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalcPlus.ToolTipText = "";
            this.lbWindCalcPlus.Visible = false;
            // 
            // lbWindCalc
            // 
            this.lbWindCalc.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCalc.BorderColor = System.Drawing.Color.Black;
            this.lbWindCalc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindCalc.Checked = false;
            this.lbWindCalc.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindCalc.EditButtonVisible = false;
            this.lbWindCalc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindCalc.Image = null;
            this.lbWindCalc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalc.IsButton = false;
            this.lbWindCalc.IsProgressive = false;
            this.lbWindCalc.Location = new System.Drawing.Point(0, 521);
            this.lbWindCalc.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindCalc.Name = "lbWindCalc";
            this.lbWindCalc.OpeningControls = null;
            this.lbWindCalc.Size = new System.Drawing.Size(165, 23);
            this.lbWindCalc.TabIndex = 1150;
            this.lbWindCalc.TabStop = false;
            this.lbWindCalc.Text = "Расч. ветер -";
            this.lbWindCalc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindCalc.ToolTipText = "";
            this.lbWindCalc.Visible = false;
            // 
            // nudStepTopWeight
            // 
            this.nudStepTopWeight.BackColor = System.Drawing.Color.FromArgb(200, 200, 170);
            this.nudStepTopWeight.DecimalPlacesMax = 3;
            this.nudStepTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWeight.Increment = new decimal(new int[]{1, 0, 0, 65536});
            this.nudStepTopWeight.InterceptArrowKeys = false;
            this.nudStepTopWeight.Location = new System.Drawing.Point(166, 714);
            this.nudStepTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWeight.Maximum = new decimal(new int[]{50, 0, 0, 0});
            this.nudStepTopWeight.MeasureUnit = "м";
            this.nudStepTopWeight.Name = "nudStepTopWeight";
            this.nudStepTopWeight.Size = new System.Drawing.Size(166, 23);
            this.nudStepTopWeight.TabIndex = 120;
            this.nudStepTopWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepTopWeight.ToolTipText = "";
            this.nudStepTopWeight.ValueChanged += new System.EventHandler(this.NudStepTopWeight_ValueChanged);
            this.nudStepTopWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbTopWeight
            // 
            this.lbTopWeight.BackColor = System.Drawing.Color.FromArgb(172, 161, 108);
            this.lbTopWeight.BorderColor = System.Drawing.Color.Black;
            this.lbTopWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTopWeight.Checked = false;
            this.lbTopWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTopWeight.EditButtonVisible = false;
            this.lbTopWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTopWeight.Image = null;
            this.lbTopWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTopWeight.IsButton = false;
            this.lbTopWeight.IsProgressive = false;
            this.lbTopWeight.Location = new System.Drawing.Point(0, 714);
            this.lbTopWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbTopWeight.Name = "lbTopWeight";
            this.lbTopWeight.OpeningControls = null;
            this.lbTopWeight.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbTopWeight.Size = new System.Drawing.Size(165, 23);
            this.lbTopWeight.TabIndex = 1053;
            this.lbTopWeight.TabStop = false;
            this.lbTopWeight.Text = "h весовой нагрузки";
            this.lbTopWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTopWeight.ToolTipText = "";
            // 
            // nudStepTopWind
            // 
            this.nudStepTopWind.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.nudStepTopWind.DecimalPlacesMax = 3;
            this.nudStepTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudStepTopWind.Increment = new decimal(new int[]{1, 0, 0, 65536});
            this.nudStepTopWind.InterceptArrowKeys = false;
            this.nudStepTopWind.Location = new System.Drawing.Point(166, 374);
            this.nudStepTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudStepTopWind.Maximum = new decimal(new int[]{5, 0, 0, 0});
            this.nudStepTopWind.MeasureUnit = "м";
            this.nudStepTopWind.Name = "nudStepTopWind";
            this.nudStepTopWind.Size = new System.Drawing.Size(166, 23);
            this.nudStepTopWind.TabIndex = 50;
            this.nudStepTopWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudStepTopWind.ToolTipText = "";
            this.nudStepTopWind.ValueChanged += new System.EventHandler(this.NudStepTopWind_ValueChanged);
            this.nudStepTopWind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbTopWind
            // 
            this.lbTopWind.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWind.BorderColor = System.Drawing.Color.Black;
            this.lbTopWind.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbTopWind.Checked = false;
            this.lbTopWind.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTopWind.EditButtonVisible = false;
            this.lbTopWind.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTopWind.Image = null;
            this.lbTopWind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTopWind.IsButton = false;
            this.lbTopWind.IsProgressive = false;
            this.lbTopWind.Location = new System.Drawing.Point(0, 374);
            this.lbTopWind.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbTopWind.Name = "lbTopWind";
            this.lbTopWind.OpeningControls = null;
            this.lbTopWind.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbTopWind.Size = new System.Drawing.Size(165, 23);
            this.lbTopWind.TabIndex = 1049;
            this.lbTopWind.TabStop = false;
            this.lbTopWind.Text = "h ветровой нагрузки";
            this.lbTopWind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTopWind.ToolTipText = "";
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
            this.dgvTopProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopProfiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvTopProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTopProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                dataGridViewCheckBoxColumn9, dataGridViewTextBoxColumn18, dataGridViewTextBoxColumn24});
            this.pnCommonData.SetColumnSpan(this.dgvTopProfiles, 2);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTopProfiles.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvTopProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvTopProfiles.GridColor = System.Drawing.Color.Gray;
            this.dgvTopProfiles.Location = new System.Drawing.Point(0, 150);
            this.dgvTopProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.dgvTopProfiles.MultiSelect = false;
            this.dgvTopProfiles.Name = "dgvTopProfiles";
            this.dgvTopProfiles.RowHeadersVisible = false;
            this.dgvTopProfiles.RowHeadersWidth = 51;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTopProfiles.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvTopProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTopProfiles.Size = new System.Drawing.Size(333, 100);
            this.dgvTopProfiles.TabIndex = 20;
            this.dgvTopProfiles.VirtualMode = true;
            this.dgvTopProfiles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTopProfiles_CellContentClick);
            this.dgvTopProfiles.Enter += new System.EventHandler(this.dgv_Enter);
            this.dgvTopProfiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.dgvTopProfiles.Leave += new System.EventHandler(this.dgv_Leave);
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
            dataGridViewTextBoxColumn24.ToolTipText = "Расчётное сопротивление материала в МПа";
            dataGridViewTextBoxColumn24.Width = 61;
            // 
            // btTopProfiles
            // 
            this.btTopProfiles.BackColor = System.Drawing.SystemColors.Control;
            this.btTopProfiles.BorderColor = System.Drawing.Color.Black;
            this.btTopProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btTopProfiles.Checked = false;
            this.btTopProfiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.btTopProfiles.EditButtonVisible = false;
            this.btTopProfiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btTopProfiles.Image = null;
            this.btTopProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopProfiles.IsProgressive = false;
            this.btTopProfiles.Location = new System.Drawing.Point(0, 125);
            this.btTopProfiles.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btTopProfiles.Name = "btTopProfiles";
            this.btTopProfiles.OpeningControls = null;
            this.btTopProfiles.OpenOnClick = true;
            this.btTopProfiles.Size = new System.Drawing.Size(165, 24);
            this.btTopProfiles.TabIndex = 1147;
            this.btTopProfiles.TabStop = false;
            this.btTopProfiles.Text = "Профиль";
            this.btTopProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btTopProfiles.ToolTipText = "";
            // 
            // nudWeightCoef
            // 
            this.nudWeightCoef.BackColor = System.Drawing.Color.FromArgb(231, 231, 224);
            this.nudWeightCoef.DecimalPlacesMax = 2;
            this.nudWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeightCoef.Increment = new decimal(new int[]{1, 0, 0, 65536});
            this.nudWeightCoef.InterceptArrowKeys = false;
            this.nudWeightCoef.Location = new System.Drawing.Point(166, 762);
            this.nudWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeightCoef.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWeightCoef.MeasureUnit = null;
            this.nudWeightCoef.Name = "nudWeightCoef";
            this.nudWeightCoef.Size = new System.Drawing.Size(166, 23);
            this.nudWeightCoef.TabIndex = 150;
            this.nudWeightCoef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeightCoef.ToolTipText = "";
            this.nudWeightCoef.ValueChanged += new System.EventHandler(this.NudWeightCoef_ValueChanged);
            this.nudWeightCoef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // lbWeightCoef
            // 
            this.lbWeightCoef.BackColor = System.Drawing.Color.FromArgb(231, 231, 224);
            this.lbWeightCoef.BorderColor = System.Drawing.Color.Black;
            this.lbWeightCoef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWeightCoef.Checked = false;
            this.lbWeightCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWeightCoef.EditButtonVisible = false;
            this.lbWeightCoef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWeightCoef.Image = null;
            this.lbWeightCoef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWeightCoef.IsButton = false;
            this.lbWeightCoef.IsProgressive = false;
            this.lbWeightCoef.Location = new System.Drawing.Point(0, 762);
            this.lbWeightCoef.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWeightCoef.Name = "lbWeightCoef";
            this.lbWeightCoef.Opened = false;
            this.lbWeightCoef.OpeningControls = null;
            this.lbWeightCoef.Size = new System.Drawing.Size(165, 23);
            this.lbWeightCoef.TabIndex = 0;
            this.lbWeightCoef.TabStop = false;
            this.lbWeightCoef.Text = "Коэффициент запаса";
            this.lbWeightCoef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWeightCoef.ToolTipText = "";
            // 
            // nudWeight
            // 
            this.nudWeight.BackColor = System.Drawing.Color.FromArgb(200, 200, 170);
            this.nudWeight.DecimalPlacesMax = 1;
            this.nudWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudWeight.InterceptArrowKeys = false;
            this.nudWeight.Location = new System.Drawing.Point(166, 738);
            this.nudWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudWeight.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudWeight.MeasureUnit = "кг/м²";
            this.nudWeight.Name = "nudWeight";
            this.nudWeight.Size = new System.Drawing.Size(166, 23);
            this.nudWeight.TabIndex = 130;
            this.nudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWeight.ToolTipText = "";
            this.nudWeight.ValueChanged += new System.EventHandler(this.NudWeight_ValueChanged);
            this.nudWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // nudHeight
            // 
            this.nudHeight.BackColor = System.Drawing.Color.FromArgb(163, 194, 220);
            this.nudHeight.DecimalPlacesMax = 1;
            this.nudHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.nudHeight.InterceptArrowKeys = false;
            this.nudHeight.Location = new System.Drawing.Point(166, 666);
            this.nudHeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.nudHeight.Maximum = new decimal(new int[]{500, 0, 0, 0});
            this.nudHeight.MeasureUnit = "м";
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(166, 23);
            this.nudHeight.TabIndex = 110;
            this.nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudHeight.ToolTipText = "";
            this.nudHeight.ValueChanged += new System.EventHandler(this.nudHeight_ValueChanged);
            this.nudHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            this.nudHeight.Validating += new System.ComponentModel.CancelEventHandler(this.nudHeight_Validating);
            // 
            // lbWindMain
            // 
            this.lbWindMain.BackColor = System.Drawing.Color.FromArgb(173, 222, 252);
            this.lbWindMain.BorderColor = System.Drawing.Color.Black;
            this.lbWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbWindMain.Checked = false;
            this.lbWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbWindMain.EditButtonVisible = false;
            this.lbWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbWindMain.Image = null;
            this.lbWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWindMain.IsButton = false;
            this.lbWindMain.IsProgressive = false;
            this.lbWindMain.Location = new System.Drawing.Point(166, 398);
            this.lbWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.lbWindMain.Name = "lbWindMain";
            this.lbWindMain.OpeningControls = null;
            this.lbWindMain.Size = new System.Drawing.Size(166, 24);
            this.lbWindMain.TabIndex = 60;
            this.lbWindMain.TabStop = false;
            this.lbWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbWindMain.ToolTipText = "";
            this.lbWindMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectableControls_KeyDown);
            // 
            // btWindMain
            // 
            this.btWindMain.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btWindMain.BorderColor = System.Drawing.Color.Black;
            this.btWindMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWindMain.Checked = false;
            this.btWindMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.btWindMain.EditButtonVisible = false;
            this.btWindMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWindMain.Image = null;
            this.btWindMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWindMain.IsProgressive = false;
            this.btWindMain.Location = new System.Drawing.Point(0, 398);
            this.btWindMain.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWindMain.Name = "btWindMain";
            this.btWindMain.OpeningControls = null;
            this.btWindMain.OpenOnClick = true;
            this.btWindMain.Size = new System.Drawing.Size(165, 24);
            this.btWindMain.TabIndex = 0;
            this.btWindMain.TabStop = false;
            this.btWindMain.Text = "Ветровая нагрузка";
            this.btWindMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWindMain.ToolTipText = "";
            // 
            // btWeight
            // 
            this.btWeight.BackColor = System.Drawing.Color.FromArgb(172, 161, 108);
            this.btWeight.BorderColor = System.Drawing.Color.Black;
            this.btWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btWeight.Checked = false;
            this.btWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.btWeight.EditButtonVisible = false;
            this.btWeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btWeight.Image = null;
            this.btWeight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWeight.IsProgressive = false;
            this.btWeight.Location = new System.Drawing.Point(0, 738);
            this.btWeight.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btWeight.Name = "btWeight";
            this.btWeight.OpeningControls = null;
            this.btWeight.OpenOnClick = true;
            this.btWeight.Size = new System.Drawing.Size(165, 23);
            this.btWeight.TabIndex = 0;
            this.btWeight.TabStop = false;
            this.btWeight.Text = "Вес облицовки";
            this.btWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWeight.ToolTipText = "";
            // 
            // gridFacing
            // 
            this.gridFacing.AllowDrag = false;
            this.gridFacing.AutoSize = true;
            this.gridFacing.AutoSizeMinHeight = 20;
            this.gridFacing.AutoSizeMinWidth = 20;
            this.gridFacing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gridFacing.AutoStretchColumnsToFitWidth = false;
            this.gridFacing.AutoStretchRowsToFitHeight = false;
            this.gridFacing.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.gridFacing.BorderColor = System.Drawing.Color.Black;
            this.gridFacing.CellBackColor = System.Drawing.Color.White;
            this.pnCommonData.SetColumnSpan(this.gridFacing, 2);
            this.gridFacing.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridFacing.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridFacing.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridFacing.GridToolTipActive = true;
            this.gridFacing.IsAutoSizeHeight = false;
            this.gridFacing.Location = new System.Drawing.Point(0, 786);
            this.gridFacing.Margin = new System.Windows.Forms.Padding(0);
            this.gridFacing.Name = "gridFacing";
            this.gridFacing.Size = new System.Drawing.Size(333, 127);
            this.gridFacing.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridFacing.TabIndex = 1189;
            this.gridFacing.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridFacing_ValueChanged);
            // 
            // ppcResultsOrNoData
            // 
            this.ppcResultsOrNoData.Controls.Add(this.pnNoDataMain);
            this.ppcResultsOrNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcResultsOrNoData.Location = new System.Drawing.Point(369, 81);
            this.ppcResultsOrNoData.Name = "ppcResultsOrNoData";
            this.ppcResultsOrNoData.PanelPages = new System.Windows.Forms.Panel[]
            {
                this.pnNoDataMain,
                this.pnResultMain,
                this.pnNoLicense
            };
            this.ppcResultsOrNoData.SelectedIndex = 0;
            this.ppcResultsOrNoData.SelectedPanel = this.pnNoDataMain;
            this.ppcResultsOrNoData.Size = new System.Drawing.Size(865, 668);
            this.ppcResultsOrNoData.TabIndex = 23;
            // 
            // pnNoDataMain
            // 
            this.pnNoDataMain.AutoScroll = true;
            this.pnNoDataMain.AutoSize = true;
            this.pnNoDataMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoDataMain.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnNoDataMain.Controls.Add(this.pnNoData);
            this.pnNoDataMain.Controls.Add(this.splitter1);
            this.pnNoDataMain.Controls.Add(this.pnHelpMain);
            this.pnNoDataMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoDataMain.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pnNoDataMain.Location = new System.Drawing.Point(0, 0);
            this.pnNoDataMain.Name = "pnNoDataMain";
            this.pnNoDataMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnNoDataMain.Size = new System.Drawing.Size(865, 668);
            this.pnNoDataMain.TabIndex = 19;
            // 
            // pnNoData
            // 
            this.pnNoData.AutoScroll = true;
            this.pnNoData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNoData.Controls.Add(this.lbErrorMain);
            this.pnNoData.Controls.Add(this.lbMaterialError);
            this.pnNoData.Controls.Add(this.lbTopProfileError);
            this.pnNoData.Controls.Add(this.lbTopProfilesLoadError);
            this.pnNoData.Controls.Add(this.lbWidthFacadeError);
            this.pnNoData.Controls.Add(this.lbHeightError);
            this.pnNoData.Controls.Add(this.lbHeightBuildingError);
            this.pnNoData.Controls.Add(this.lbTopWindError);
            this.pnNoData.Controls.Add(this.lbTopIntermediaError);
            this.pnNoData.Controls.Add(this.lbTopWeightError);
            this.pnNoData.Controls.Add(this.lbWindCoefAeroError);
            this.pnNoData.Controls.Add(this.lbWindCoefAeroPlusError);
            this.pnNoData.Controls.Add(this.lbWindCalcError);
            this.pnNoData.Controls.Add(this.lbWindCalcPlusError);
            this.pnNoData.Controls.Add(this.lbWindDeflectError);
            this.pnNoData.Controls.Add(this.lbWindDeflectPlusError);
            this.pnNoData.Controls.Add(this.lbWeightError);
            this.pnNoData.Controls.Add(this.lbLengthError);
            this.pnNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoData.Font = new System.Drawing.Font("Tahoma", 11F);
            this.pnNoData.Location = new System.Drawing.Point(3, 3);
            this.pnNoData.Name = "pnNoData";
            this.pnNoData.Size = new System.Drawing.Size(859, 358);
            this.pnNoData.TabIndex = 28;
            // 
            // lbErrorMain
            // 
            this.lbErrorMain.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbErrorMain, true);
            this.lbErrorMain.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lbErrorMain.Location = new System.Drawing.Point(3, 3);
            this.lbErrorMain.Margin = new System.Windows.Forms.Padding(3);
            this.lbErrorMain.Name = "lbErrorMain";
            this.lbErrorMain.Size = new System.Drawing.Size(122, 18);
            this.lbErrorMain.TabIndex = 0;
            this.lbErrorMain.Text = "Заполните поля:";
            // 
            // lbMaterialError
            // 
            this.lbMaterialError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbMaterialError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbMaterialError, true);
            this.lbMaterialError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbMaterialError.Location = new System.Drawing.Point(3, 27);
            this.lbMaterialError.Margin = new System.Windows.Forms.Padding(3);
            this.lbMaterialError.Name = "lbMaterialError";
            this.lbMaterialError.Size = new System.Drawing.Size(141, 18);
            this.lbMaterialError.TabIndex = 28;
            this.lbMaterialError.TabStop = true;
            this.lbMaterialError.Text = "Материал профиля";
            this.lbMaterialError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbMaterialError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbMaterialError_LinkClicked);
            // 
            // lbTopProfileError
            // 
            this.lbTopProfileError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfileError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopProfileError, true);
            this.lbTopProfileError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileError.Location = new System.Drawing.Point(3, 51);
            this.lbTopProfileError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfileError.Name = "lbTopProfileError";
            this.lbTopProfileError.Size = new System.Drawing.Size(70, 18);
            this.lbTopProfileError.TabIndex = 19;
            this.lbTopProfileError.TabStop = true;
            this.lbTopProfileError.Text = "Профиль";
            this.lbTopProfileError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfileError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbProfileError_LinkClicked);
            // 
            // lbTopProfilesLoadError
            // 
            this.lbTopProfilesLoadError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopProfilesLoadError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopProfilesLoadError, true);
            this.lbTopProfilesLoadError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfilesLoadError.Location = new System.Drawing.Point(3, 75);
            this.lbTopProfilesLoadError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopProfilesLoadError.Name = "lbTopProfilesLoadError";
            this.lbTopProfilesLoadError.Size = new System.Drawing.Size(156, 18);
            this.lbTopProfilesLoadError.TabIndex = 22;
            this.lbTopProfilesLoadError.TabStop = true;
            this.lbTopProfilesLoadError.Text = "Нагрузка на профиль";
            this.lbTopProfilesLoadError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopProfilesLoadError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbTopProfilesLoadError_LinkClicked);
            // 
            // lbWidthFacadeError
            // 
            this.lbWidthFacadeError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWidthFacadeError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbWidthFacadeError, true);
            this.lbWidthFacadeError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWidthFacadeError.Location = new System.Drawing.Point(3, 99);
            this.lbWidthFacadeError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWidthFacadeError.Name = "lbWidthFacadeError";
            this.lbWidthFacadeError.Size = new System.Drawing.Size(118, 18);
            this.lbWidthFacadeError.TabIndex = 30;
            this.lbWidthFacadeError.TabStop = true;
            this.lbWidthFacadeError.Text = "Ширина фасада";
            this.lbWidthFacadeError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWidthFacadeError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWidthFacadeError_LinkClicked);
            // 
            // lbHeightError
            // 
            this.lbHeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbHeightError, true);
            this.lbHeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.Location = new System.Drawing.Point(3, 123);
            this.lbHeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightError.Name = "lbHeightError";
            this.lbHeightError.Size = new System.Drawing.Size(145, 18);
            this.lbHeightError.TabIndex = 29;
            this.lbHeightError.TabStop = true;
            this.lbHeightError.Text = "Высота применения";
            this.lbHeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightError_LinkClicked);
            // 
            // lbHeightBuildingError
            // 
            this.lbHeightBuildingError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbHeightBuildingError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbHeightBuildingError, true);
            this.lbHeightBuildingError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightBuildingError.Location = new System.Drawing.Point(3, 147);
            this.lbHeightBuildingError.Margin = new System.Windows.Forms.Padding(3);
            this.lbHeightBuildingError.Name = "lbHeightBuildingError";
            this.lbHeightBuildingError.Size = new System.Drawing.Size(110, 18);
            this.lbHeightBuildingError.TabIndex = 31;
            this.lbHeightBuildingError.TabStop = true;
            this.lbHeightBuildingError.Text = "Высота здания";
            this.lbHeightBuildingError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHeightBuildingError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightBuildingError_LinkClicked);
            // 
            // lbTopWindError
            // 
            this.lbTopWindError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWindError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopWindError, true);
            this.lbTopWindError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWindError.Location = new System.Drawing.Point(3, 171);
            this.lbTopWindError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopWindError.Name = "lbTopWindError";
            this.lbTopWindError.Size = new System.Drawing.Size(324, 18);
            this.lbTopWindError.TabIndex = 21;
            this.lbTopWindError.TabStop = true;
            this.lbTopWindError.Text = "Высота грузовой площади ветровой нагрузки";
            this.lbTopWindError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWindError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbStepTopProfilesError_LinkClicked);
            // 
            // lbTopIntermediaError
            // 
            this.lbTopIntermediaError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopIntermediaError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopIntermediaError, true);
            this.lbTopIntermediaError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopIntermediaError.Location = new System.Drawing.Point(3, 195);
            this.lbTopIntermediaError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopIntermediaError.Name = "lbTopIntermediaError";
            this.lbTopIntermediaError.Size = new System.Drawing.Size(345, 18);
            this.lbTopIntermediaError.TabIndex = 23;
            this.lbTopIntermediaError.TabStop = true;
            this.lbTopIntermediaError.Text = "Коэффициент неразрезности ветровой нагрузки";
            this.lbTopIntermediaError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopIntermediaError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbIntermediaProfileError_LinkClicked);
            // 
            // lbTopWeightError
            // 
            this.lbTopWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbTopWeightError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbTopWeightError, true);
            this.lbTopWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWeightError.Location = new System.Drawing.Point(3, 219);
            this.lbTopWeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbTopWeightError.Name = "lbTopWeightError";
            this.lbTopWeightError.Size = new System.Drawing.Size(355, 18);
            this.lbTopWeightError.TabIndex = 20;
            this.lbTopWeightError.TabStop = true;
            this.lbTopWeightError.Text = "Высота грузовой площади вертикальной нагрузки";
            this.lbTopWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbTopWeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHeightFacingError_LinkClicked);
            // 
            // lbWindCoefAeroError
            // 
            this.lbWindCoefAeroError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAeroError.AutoSize = true;
            this.lbWindCoefAeroError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoData.SetFlowBreak(this.lbWindCoefAeroError, true);
            this.lbWindCoefAeroError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroError.Location = new System.Drawing.Point(3, 249);
            this.lbWindCoefAeroError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroError.Name = "lbWindCoefAeroError";
            this.lbWindCoefAeroError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroError.Size = new System.Drawing.Size(472, 24);
            this.lbWindCoefAeroError.TabIndex = 49;
            this.lbWindCoefAeroError.TabStop = true;
            this.lbWindCoefAeroError.Text = "Аэродинамический коэффициент отрицательного давления ветра\r\n";
            this.lbWindCoefAeroError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindCoefAeroError_LinkClicked);
            // 
            // lbWindCoefAeroPlusError
            // 
            this.lbWindCoefAeroPlusError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWindCoefAeroPlusError.AutoSize = true;
            this.lbWindCoefAeroPlusError.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnNoData.SetFlowBreak(this.lbWindCoefAeroPlusError, true);
            this.lbWindCoefAeroPlusError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroPlusError.Location = new System.Drawing.Point(3, 279);
            this.lbWindCoefAeroPlusError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroPlusError.Name = "lbWindCoefAeroPlusError";
            this.lbWindCoefAeroPlusError.Padding = new System.Windows.Forms.Padding(3);
            this.lbWindCoefAeroPlusError.Size = new System.Drawing.Size(475, 24);
            this.lbWindCoefAeroPlusError.TabIndex = 52;
            this.lbWindCoefAeroPlusError.TabStop = true;
            this.lbWindCoefAeroPlusError.Text = "Аэродинамический коэффициент положительного давления ветра";
            this.lbWindCoefAeroPlusError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWindCoefAeroPlusError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWindCoefAeroPlusError_LinkClicked);
            // 
            // lbWeightError
            // 
            this.lbWeightError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbWeightError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbWeightError, true);
            this.lbWeightError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeightError.Location = new System.Drawing.Point(3, 429);
            this.lbWeightError.Margin = new System.Windows.Forms.Padding(3);
            this.lbWeightError.Name = "lbWeightError";
            this.lbWeightError.Size = new System.Drawing.Size(109, 18);
            this.lbWeightError.TabIndex = 5;
            this.lbWeightError.TabStop = true;
            this.lbWeightError.Text = "Вес облицовки";
            this.lbWeightError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbWeightError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbWeightError_LinkClicked);
            // 
            // lbLengthError
            // 
            this.lbLengthError.ActiveLinkColor = System.Drawing.Color.LightSkyBlue;
            this.lbLengthError.AutoSize = true;
            this.pnNoData.SetFlowBreak(this.lbLengthError, true);
            this.lbLengthError.LinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLengthError.Location = new System.Drawing.Point(3, 453);
            this.lbLengthError.Margin = new System.Windows.Forms.Padding(3);
            this.lbLengthError.Name = "lbLengthError";
            this.lbLengthError.Size = new System.Drawing.Size(111, 18);
            this.lbLengthError.TabIndex = 27;
            this.lbLengthError.TabStop = true;
            this.lbLengthError.Text = "Длина пролёта";
            this.lbLengthError.VisitedLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.lbLengthError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbLengthError_LinkClicked_1);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(3, 361);
            this.splitter1.Margin = new System.Windows.Forms.Padding(0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(859, 4);
            this.splitter1.TabIndex = 27;
            this.splitter1.TabStop = false;
            // 
            // pnHelpMain
            // 
            this.pnHelpMain.Controls.Add(this.pnHelp);
            this.pnHelpMain.Controls.Add(this.lbHelpTitle);
            this.pnHelpMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnHelpMain.Location = new System.Drawing.Point(3, 365);
            this.pnHelpMain.Name = "pnHelpMain";
            this.pnHelpMain.Size = new System.Drawing.Size(859, 300);
            this.pnHelpMain.TabIndex = 4;
            // 
            // pnHelp
            // 
            this.pnHelp.AutoScroll = true;
            this.pnHelp.ColumnCount = 3;
            this.pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnHelp.Controls.Add(this.pictureBox3, 2, 1);
            this.pnHelp.Controls.Add(this.label3, 2, 0);
            this.pnHelp.Controls.Add(this.pbWindHelp, 1, 1);
            this.pnHelp.Controls.Add(this.label2, 1, 0);
            this.pnHelp.Controls.Add(this.label1, 0, 0);
            this.pnHelp.Controls.Add(this.pbWeightHelp, 0, 1);
            this.pnHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHelp.Location = new System.Drawing.Point(0, 35);
            this.pnHelp.Name = "pnHelp";
            this.pnHelp.RowCount = 2;
            this.pnHelp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnHelp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHelp.Size = new System.Drawing.Size(859, 265);
            this.pnHelp.TabIndex = 29;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(572, 63);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(287, 202);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.AliceBlue;
            this.label3.Location = new System.Drawing.Point(575, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 63);
            this.label3.TabIndex = 4;
            this.label3.Text = "Определение коэффициента неразрезности для ветровой нагрузки";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbWindHelp
            // 
            this.pbWindHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWindHelp.Image = global::StatUs.UI.Properties.Resources.H_Wind_Top;
            this.pbWindHelp.Location = new System.Drawing.Point(286, 63);
            this.pbWindHelp.Margin = new System.Windows.Forms.Padding(0);
            this.pbWindHelp.Name = "pbWindHelp";
            this.pbWindHelp.Size = new System.Drawing.Size(286, 202);
            this.pbWindHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWindHelp.TabIndex = 3;
            this.pbWindHelp.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.AliceBlue;
            this.label2.Location = new System.Drawing.Point(289, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 63);
            this.label2.TabIndex = 2;
            this.label2.Text = "Определение высоты грузовой площади ветровой нагрузки";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.AliceBlue;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 63);
            this.label1.TabIndex = 0;
            this.label1.Text = "Определение высоты грузовой площади весовой нагрузки";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbWeightHelp
            // 
            this.pbWeightHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWeightHelp.Image = global::StatUs.UI.Properties.Resources.H_Weight_Top;
            this.pbWeightHelp.Location = new System.Drawing.Point(0, 63);
            this.pbWeightHelp.Margin = new System.Windows.Forms.Padding(0);
            this.pbWeightHelp.Name = "pbWeightHelp";
            this.pbWeightHelp.Size = new System.Drawing.Size(286, 202);
            this.pbWeightHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbWeightHelp.TabIndex = 1;
            this.pbWeightHelp.TabStop = false;
            // 
            // lbHelpTitle
            // 
            this.lbHelpTitle.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.lbHelpTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHelpTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbHelpTitle.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbHelpTitle.Location = new System.Drawing.Point(0, 0);
            this.lbHelpTitle.Name = "lbHelpTitle";
            this.lbHelpTitle.Padding = new System.Windows.Forms.Padding(5);
            this.lbHelpTitle.Size = new System.Drawing.Size(859, 35);
            this.lbHelpTitle.TabIndex = 4;
            this.lbHelpTitle.Text = "Справка";
            // 
            // pnResultMain
            // 
            this.pnResultMain.Controls.Add(this.ctrlSchemaEditor);
            this.pnResultMain.Controls.Add(this.pnResults);
            this.pnResultMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnResultMain.Location = new System.Drawing.Point(0, 0);
            this.pnResultMain.Name = "pnResultMain";
            this.pnResultMain.Size = new System.Drawing.Size(865, 668);
            this.pnResultMain.TabIndex = 0;
            // 
            // ctrlSchemaEditor
            // 
            this.ctrlSchemaEditor.AllowDrop = true;
            this.ctrlSchemaEditor.CanEdit = true;
            this.ctrlSchemaEditor.CanZoom = false;
            this.ctrlSchemaEditor.ChangingBeamNum = -1;
            this.ctrlSchemaEditor.ChangingBracketPos = -1;
            this.ctrlSchemaEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSchemaEditor.IsClosed = false;
            this.ctrlSchemaEditor.IsIce = ((MelteRio.Data.Ice)(resources.GetObject("ctrlSchemaEditor.IsIce")));
            this.ctrlSchemaEditor.IsSeismic = ((MelteRio.Data.Seismic)(resources.GetObject("ctrlSchemaEditor.IsSeismic")));
            this.ctrlSchemaEditor.IsShowBadValue = false;
            this.ctrlSchemaEditor.IsShowInsets = false;
            this.ctrlSchemaEditor.IsShowJx = false;
            this.ctrlSchemaEditor.IsShowMZero = false;
            this.ctrlSchemaEditor.IsShowValue = false;
            this.ctrlSchemaEditor.Location = new System.Drawing.Point(0, 0);
            this.ctrlSchemaEditor.Name = "ctrlSchemaEditor";
            this.ctrlSchemaEditor.NoFocusedControls = null;
            this.ctrlSchemaEditor.NoFocusedMenuItem = null;
            this.ctrlSchemaEditor.Size = new System.Drawing.Size(865, 384);
            this.ctrlSchemaEditor.TabIndex = 22;
            // 
            // pnResults
            // 
            this.pnResults.AutoSize = true;
            this.pnResults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnResults.ColumnCount = 2;
            this.pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.pnResults.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnResults.Controls.Add(this.pnOkCancel, 0, 4);
            this.pnResults.Controls.Add(this.dgvRivetResults, 0, 3);
            this.pnResults.Controls.Add(this.btRivets, 0, 2);
            this.pnResults.Controls.Add(this.dgvProfileResults, 0, 1);
            this.pnResults.Controls.Add(this.btProfile, 0, 0);
            this.pnResults.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnResults.Location = new System.Drawing.Point(0, 384);
            this.pnResults.Margin = new System.Windows.Forms.Padding(0);
            this.pnResults.Name = "pnResults";
            this.pnResults.RowCount = 5;
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnResults.Size = new System.Drawing.Size(865, 284);
            this.pnResults.TabIndex = 0;
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnResults.SetColumnSpan(this.pnOkCancel, 10);
            this.pnOkCancel.Controls.Add(this.btCancel);
            this.pnOkCancel.Controls.Add(this.btSaveInExist);
            this.pnOkCancel.Controls.Add(this.btSaveAs);
            this.pnOkCancel.Controls.Add(this.btAddToReport);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 250);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(0);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.Size = new System.Drawing.Size(865, 34);
            this.pnOkCancel.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btCancel.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.btCancel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btCancel.Checked = false;
            this.btCancel.EditButtonVisible = false;
            this.btCancel.ForeColor = System.Drawing.Color.Gainsboro;
            this.btCancel.Image = null;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCancel.IsProgressive = false;
            this.btCancel.Location = new System.Drawing.Point(762, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.OpeningControls = null;
            this.btCancel.Size = new System.Drawing.Size(100, 28);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCancel.ToolTipText = "";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btSaveInExist
            // 
            this.btSaveInExist.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btSaveInExist.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.btSaveInExist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btSaveInExist.Checked = false;
            this.btSaveInExist.EditButtonVisible = false;
            this.btSaveInExist.ForeColor = System.Drawing.Color.Gainsboro;
            this.btSaveInExist.Image = global::StatUs.UI.Properties.Resources.Edit16;
            this.btSaveInExist.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveInExist.IsProgressive = false;
            this.btSaveInExist.Location = new System.Drawing.Point(476, 3);
            this.btSaveInExist.Name = "btSaveInExist";
            this.btSaveInExist.OpeningControls = null;
            this.btSaveInExist.Size = new System.Drawing.Size(280, 28);
            this.btSaveInExist.TabIndex = 1;
            this.btSaveInExist.Text = "Сохранить изменения в текущей схеме";
            this.btSaveInExist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSaveInExist.ToolTipText = "";
            this.btSaveInExist.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btSaveAs
            // 
            this.btSaveAs.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btSaveAs.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.btSaveAs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btSaveAs.Checked = false;
            this.btSaveAs.EditButtonVisible = false;
            this.btSaveAs.ForeColor = System.Drawing.Color.Gainsboro;
            this.btSaveAs.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveAs.IsProgressive = false;
            this.btSaveAs.Location = new System.Drawing.Point(220, 3);
            this.btSaveAs.Name = "btSaveAs";
            this.btSaveAs.OpeningControls = null;
            this.btSaveAs.Size = new System.Drawing.Size(250, 28);
            this.btSaveAs.TabIndex = 2;
            this.btSaveAs.Text = "Добавить в отчёт как новую схему";
            this.btSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSaveAs.ToolTipText = "";
            this.btSaveAs.Click += new System.EventHandler(this.btSaveAs_Click);
            // 
            // btAddToReport
            // 
            this.btAddToReport.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btAddToReport.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.btAddToReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.btAddToReport.Checked = false;
            this.btAddToReport.EditButtonVisible = false;
            this.btAddToReport.ForeColor = System.Drawing.Color.Gainsboro;
            this.btAddToReport.Image = global::StatUs.UI.Properties.Resources.Plus16;
            this.btAddToReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddToReport.IsProgressive = false;
            this.btAddToReport.Location = new System.Drawing.Point(24, 3);
            this.btAddToReport.Name = "btAddToReport";
            this.btAddToReport.OpeningControls = null;
            this.btAddToReport.Size = new System.Drawing.Size(190, 28);
            this.btAddToReport.TabIndex = 3;
            this.btAddToReport.Text = "Добавить схему в отчёт ";
            this.btAddToReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAddToReport.ToolTipText = "";
            this.btAddToReport.Click += new System.EventHandler(this.btSave_Click);
            // 
            // dgvRivetResults
            // 
            this.dgvRivetResults.AllowUserToAddRows = false;
            this.dgvRivetResults.AllowUserToDeleteRows = false;
            this.dgvRivetResults.AllowUserToResizeColumns = false;
            this.dgvRivetResults.AllowUserToResizeRows = false;
            this.dgvRivetResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRivetResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRivetResults.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvRivetResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRivetResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvRivetResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRivetResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                colRivetNum, colRivetShear, colRivetCrumple, colRivetTensile});
            this.pnResults.SetColumnSpan(this.dgvRivetResults, 2);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRivetResults.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvRivetResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvRivetResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRivetResults.GridColor = System.Drawing.Color.Black;
            this.dgvRivetResults.Location = new System.Drawing.Point(0, 150);
            this.dgvRivetResults.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRivetResults.MultiSelect = false;
            this.dgvRivetResults.Name = "dgvRivetResults";
            this.dgvRivetResults.RowHeadersVisible = false;
            this.dgvRivetResults.RowHeadersWidth = 51;
            this.dgvRivetResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRivetResults.Size = new System.Drawing.Size(865, 100);
            this.dgvRivetResults.TabIndex = 28;
            this.dgvRivetResults.VirtualMode = true;
            this.dgvRivetResults.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRivetResults_CellFormatting);
            this.dgvRivetResults.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvRivets_CellValueNeeded);
            this.dgvRivetResults.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvRivetResults.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colRivetNum
            // 
            this.colRivetNum.HeaderText = "№";
            this.colRivetNum.MinimumWidth = 6;
            this.colRivetNum.Name = "colRivetNum";
            this.colRivetNum.ReadOnly = true;
            this.colRivetNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRivetNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetNum.ToolTipText = "Позиция кронштейна";
            // 
            // colRivetShear
            // 
            this.colRivetShear.HeaderText = "Ns, кН";
            this.colRivetShear.MinimumWidth = 6;
            this.colRivetShear.Name = "colRivetShear";
            this.colRivetShear.ReadOnly = true;
            this.colRivetShear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetShear.ToolTipText = "Усилия на срез в заклепке (саморезах)";
            // 
            // colRivetCrumple
            // 
            this.colRivetCrumple.HeaderText = "Nсм, кН";
            this.colRivetCrumple.MinimumWidth = 6;
            this.colRivetCrumple.Name = "colRivetCrumple";
            this.colRivetCrumple.ReadOnly = true;
            this.colRivetCrumple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetCrumple.ToolTipText = "Усилия смятие в креплении профиля к кронштейну";
            // 
            // colRivetTensile
            // 
            this.colRivetTensile.HeaderText = "Ntr, кН";
            this.colRivetTensile.MinimumWidth = 6;
            this.colRivetTensile.Name = "colRivetTensile";
            this.colRivetTensile.ReadOnly = true;
            this.colRivetTensile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRivetTensile.ToolTipText = "Усилия на разрыв в заклепке (саморезах)";
            // 
            // btRivets
            // 
            this.btRivets.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btRivets.BorderColor = System.Drawing.Color.Black;
            this.btRivets.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btRivets.Checked = false;
            this.pnResults.SetColumnSpan(this.btRivets, 2);
            this.btRivets.Dock = System.Windows.Forms.DockStyle.Top;
            this.btRivets.EditButtonVisible = false;
            this.btRivets.Image = null;
            this.btRivets.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btRivets.IsProgressive = false;
            this.btRivets.Location = new System.Drawing.Point(0, 125);
            this.btRivets.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btRivets.Name = "btRivets";
            this.btRivets.OpeningControls = null;
            this.btRivets.OpenOnClick = true;
            this.btRivets.Size = new System.Drawing.Size(864, 24);
            this.btRivets.TabIndex = 27;
            this.btRivets.Text = "Соединение с вертикальным профилем";
            this.btRivets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRivets.ToolTipText = "";
            // 
            // dgvProfileResults
            // 
            this.dgvProfileResults.AllowUserToAddRows = false;
            this.dgvProfileResults.AllowUserToDeleteRows = false;
            this.dgvProfileResults.AllowUserToResizeColumns = false;
            this.dgvProfileResults.AllowUserToResizeRows = false;
            this.dgvProfileResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProfileResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProfileResults.BackgroundColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.dgvProfileResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProfileResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvProfileResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProfileResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                colPrNum, colPrSpan, colPrMz, colPrMy, colPrStress, colPrFz, colPrFy});
            this.pnResults.SetColumnSpan(this.dgvProfileResults, 2);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProfileResults.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvProfileResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvProfileResults.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProfileResults.GridColor = System.Drawing.Color.Black;
            this.dgvProfileResults.Location = new System.Drawing.Point(0, 25);
            this.dgvProfileResults.Margin = new System.Windows.Forms.Padding(0);
            this.dgvProfileResults.MultiSelect = false;
            this.dgvProfileResults.Name = "dgvProfileResults";
            this.dgvProfileResults.RowHeadersVisible = false;
            this.dgvProfileResults.RowHeadersWidth = 51;
            this.dgvProfileResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvProfileResults.Size = new System.Drawing.Size(865, 100);
            this.dgvProfileResults.TabIndex = 18;
            this.dgvProfileResults.VirtualMode = true;
            this.dgvProfileResults.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvProfileResults_CellFormatting);
            this.dgvProfileResults.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvProfile_CellValueNeeded);
            this.dgvProfileResults.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvProfile_CellValuePushed);
            this.dgvProfileResults.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colPrNum
            // 
            this.colPrNum.HeaderText = "Пролет";
            this.colPrNum.MinimumWidth = 6;
            this.colPrNum.Name = "colPrNum";
            this.colPrNum.ReadOnly = true;
            this.colPrNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrNum.ToolTipText = "Обозначение пролета или консоли";
            // 
            // colPrSpan
            // 
            this.colPrSpan.HeaderText = "L, м";
            this.colPrSpan.MinimumWidth = 6;
            this.colPrSpan.Name = "colPrSpan";
            this.colPrSpan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrSpan.ToolTipText = "Длина пролета или консоли, м";
            // 
            // colPrMz
            // 
            this.colPrMz.HeaderText = "Mz, кН·м";
            this.colPrMz.MinimumWidth = 6;
            this.colPrMz.Name = "colPrMz";
            this.colPrMz.ReadOnly = true;
            this.colPrMz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrMz.ToolTipText = "Момент от вертикальной нагрузки в профиле, кН*м";
            // 
            // colPrMy
            // 
            this.colPrMy.HeaderText = "My, кН·м";
            this.colPrMy.MinimumWidth = 6;
            this.colPrMy.Name = "colPrMy";
            this.colPrMy.ReadOnly = true;
            this.colPrMy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrMy.ToolTipText = "Момент от ветровой нагрузки в профиле, кН*м";
            // 
            // colPrStress
            // 
            this.colPrStress.HeaderText = "σ, МПа";
            this.colPrStress.MinimumWidth = 6;
            this.colPrStress.Name = "colPrStress";
            this.colPrStress.ReadOnly = true;
            this.colPrStress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrStress.ToolTipText = "Напряжение в профиле, МПа";
            // 
            // colPrFz
            // 
            this.colPrFz.HeaderText = "fz, см";
            this.colPrFz.MinimumWidth = 6;
            this.colPrFz.Name = "colPrFz";
            this.colPrFz.ReadOnly = true;
            this.colPrFz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrFz.ToolTipText = "Прогиб от вертикальной нагрузки в профиле, см";
            // 
            // colPrFy
            // 
            this.colPrFy.HeaderText = "fy, см";
            this.colPrFy.MinimumWidth = 6;
            this.colPrFy.Name = "colPrFy";
            this.colPrFy.ReadOnly = true;
            this.colPrFy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrFy.ToolTipText = "Прогиб от ветровой нагрузки в профиле, см";
            // 
            // btProfile
            // 
            this.btProfile.BackColor = System.Drawing.Color.Red;
            this.btProfile.BorderColor = System.Drawing.Color.Black;
            this.btProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btProfile.Checked = false;
            this.pnResults.SetColumnSpan(this.btProfile, 2);
            this.btProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.btProfile.EditButtonVisible = false;
            this.btProfile.Image = null;
            this.btProfile.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btProfile.IsProgressive = false;
            this.btProfile.Location = new System.Drawing.Point(0, 0);
            this.btProfile.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.btProfile.Name = "btProfile";
            this.btProfile.OpeningControls = null;
            this.btProfile.OpenOnClick = true;
            this.btProfile.Size = new System.Drawing.Size(864, 24);
            this.btProfile.TabIndex = 0;
            this.btProfile.Text = "Профиль";
            this.btProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btProfile.ToolTipText = "";
            // 
            // pnNoLicense
            // 
            this.pnNoLicense.AutoScroll = true;
            this.pnNoLicense.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.pnNoLicense.Controls.Add(this.ctrlLicenseProblem);
            this.pnNoLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNoLicense.Location = new System.Drawing.Point(0, 0);
            this.pnNoLicense.Name = "pnNoLicense";
            this.pnNoLicense.Size = new System.Drawing.Size(865, 668);
            this.pnNoLicense.TabIndex = 0;
            // 
            // ctrlLicenseProblem
            // 
            this.ctrlLicenseProblem.AutoSize = true;
            this.ctrlLicenseProblem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlLicenseProblem.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ctrlLicenseProblem.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlLicenseProblem.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ctrlLicenseProblem.ForeColor = System.Drawing.Color.Gainsboro;
            this.ctrlLicenseProblem.Location = new System.Drawing.Point(0, 0);
            this.ctrlLicenseProblem.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ctrlLicenseProblem.Name = "ctrlLicenseProblem";
            this.ctrlLicenseProblem.Size = new System.Drawing.Size(865, 742);
            this.ctrlLicenseProblem.TabIndex = 0;
            // 
            // btInputDataCollapse
            // 
            this.btInputDataCollapse.BackColor = System.Drawing.Color.FromArgb(75, 75, 75);
            this.btInputDataCollapse.BorderColor = System.Drawing.Color.DimGray;
            this.btInputDataCollapse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btInputDataCollapse.Checked = false;
            this.btInputDataCollapse.CollapseDirection = MelteRio.Controls.FButton.FButton.CollapseDirectionEnum.Left;
            this.btInputDataCollapse.Dock = System.Windows.Forms.DockStyle.Left;
            this.btInputDataCollapse.EditButtonVisible = false;
            this.btInputDataCollapse.Image = null;
            this.btInputDataCollapse.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btInputDataCollapse.IsProgressive = false;
            this.btInputDataCollapse.Location = new System.Drawing.Point(354, 81);
            this.btInputDataCollapse.Name = "btInputDataCollapse";
            this.btInputDataCollapse.OpeningControls = null;
            this.btInputDataCollapse.OpenOnClick = true;
            this.btInputDataCollapse.Size = new System.Drawing.Size(15, 668);
            this.btInputDataCollapse.TabIndex = 24;
            this.btInputDataCollapse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btInputDataCollapse.ToolTipText = "";
            // 
            // lbNotation
            // 
            this.lbNotation.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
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
            this.lbNotation.Size = new System.Drawing.Size(1234, 26);
            this.lbNotation.TabIndex = 1;
            this.lbNotation.Text = "Схема";
            this.lbNotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNotation.ToolTipText = "";
            // 
            // FrmTopSchemaEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.ClientSize = new System.Drawing.Size(1234, 749);
            this.Controls.Add(this.ppcResultsOrNoData);
            this.Controls.Add(this.btInputDataCollapse);
            this.Controls.Add(this.pnLeft);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.lbNotation);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmTopSchemaEditor";
            this.Text = "Расчёт горизонтального облицовочного профиля";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TopSchemaEditorForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TopSchemaEditorForm_KeyDown);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflectPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDeflect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAeroPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCoefAero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidthFacade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalcPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindCalc)).EndInit();
            this.pnLeft.ResumeLayout(false);
            this.pnLeft.PerformLayout();
            this.pnCommonData.ResumeLayout(false);
            this.pnCommonData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeightBuilding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlloySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpanCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKnerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRivetTopCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetTopInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepTopWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTopProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeightCoef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            this.ppcResultsOrNoData.ResumeLayout(false);
            this.ppcResultsOrNoData.PerformLayout();
            this.pnNoDataMain.ResumeLayout(false);
            this.pnNoData.ResumeLayout(false);
            this.pnNoData.PerformLayout();
            this.pnHelpMain.ResumeLayout(false);
            this.pnHelp.ResumeLayout(false);
            this.pnHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWeightHelp)).EndInit();
            this.pnResultMain.ResumeLayout(false);
            this.pnResultMain.PerformLayout();
            this.pnResults.ResumeLayout(false);
            this.pnResults.PerformLayout();
            this.pnOkCancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRivetResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfileResults)).EndInit();
            this.pnNoLicense.ResumeLayout(false);
            this.pnNoLicense.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
