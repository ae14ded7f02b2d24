namespace StatUs.UI.Controls
{
    partial class InputDataToolStrip
    {
        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDataToolStrip));
            this.menu = new System.Windows.Forms.ToolStrip();
            this.btSystem = new System.Windows.Forms.ToolStripButton();
            this.btWind = new MelteRio.Controls.FToolStripSplitButton();
            this.btWindBySNiP = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindCalc = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindDeflect = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindCalcAndDeflect = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindCoefAero = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindOff = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindPlusMinus = new MelteRio.Controls.FToolStripSplitButton();
            this.btWindPlusAndMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindPlusEqualMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.btWindOnlyMinus = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsKner = new MelteRio.Controls.FToolStripSplitButton();
            this.btKnerNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btKnerAll = new MelteRio.Controls.FToolStripMenuItem();
            this.btKnerIndividual = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsKnerTop = new System.Windows.Forms.ToolStripButton();
            this.btIsWeight = new System.Windows.Forms.ToolStripButton();
            this.btHasHProfile = new MelteRio.Controls.FToolStripSplitButton();
            this.btHProfileNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfileAll = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfile1 = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfile2 = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfileOnly = new MelteRio.Controls.FToolStripMenuItem();
            this.btHProfileOnly1 = new MelteRio.Controls.FToolStripMenuItem();
            this.btIce = new MelteRio.Controls.FToolStripSplitButton();
            this.btIceIs = new MelteRio.Controls.FToolStripMenuItem();
            this.btIceDetailed = new MelteRio.Controls.FToolStripMenuItem();
            this.btIceNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsResponsibility = new System.Windows.Forms.ToolStripButton();
            this.btIsSeismic = new System.Windows.Forms.ToolStripButton();
            this.btIsFrame = new System.Windows.Forms.ToolStripButton();
            this.btBracketsSchema = new MelteRio.Controls.FToolStripSplitButton();
            this.btBracketsSchemaAllWeight = new MelteRio.Controls.FToolStripMenuItem();
            this.btBracketsSchemaOneWeight = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsMomentWeightInVProfile = new System.Windows.Forms.ToolStripButton();
            this.btIsExtenders = new System.Windows.Forms.ToolStripButton();
            this.btVProfileConsole = new MelteRio.Controls.FToolStripSplitButton();
            this.btVProfileOnlyConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.btVProfileBetweenFloor = new MelteRio.Controls.FToolStripMenuItem();
            this.btVProfileNoConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.sepVPConsole = new MelteRio.Controls.FToolStripSeparator();
            this.btVProfileAnyConsole = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsManyBeam = new System.Windows.Forms.ToolStripButton();
            this.btWall = new MelteRio.Controls.FToolStripSplitButton();
            this.btWallSame = new MelteRio.Controls.FToolStripMenuItem();
            this.btWallDifferent = new MelteRio.Controls.FToolStripMenuItem();
            this.btIsAnkerWind = new System.Windows.Forms.ToolStripButton();
            this.btIsCeiling = new System.Windows.Forms.ToolStripButton();
            this.btNoStandard = new System.Windows.Forms.ToolStripButton();
            this.btFemFormula = new MelteRio.Controls.FToolStripSplitButton();
            this.btFemAndFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFormula = new MelteRio.Controls.FToolStripMenuItem();
            this.btFem = new MelteRio.Controls.FToolStripMenuItem();
            this.lbFormulaVsFem = new System.Windows.Forms.ToolStripLabel();
            this.btZone = new MelteRio.Controls.FToolStripSplitButton();
            this.btNormZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btAngleZone = new MelteRio.Controls.FToolStripMenuItem();
            this.btUserParamBySNIP = new MelteRio.Controls.FToolStripSplitButton();
            this.bt95BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.bt100BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.sepBy100Snip = new MelteRio.Controls.FToolStripSeparator();
            this.bt250BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.bt500BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.bt1000BySnip = new MelteRio.Controls.FToolStripMenuItem();
            this.btSettings = new MelteRio.Controls.FToolStripSplitButton();
            this.btSettingCalculationTest = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilter = new MelteRio.Controls.FToolStripSplitButton();
            this.btFilterOn = new MelteRio.Controls.FToolStripMenuItem();
            this.btFiltersOff = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterProfiles = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterBrackets = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterExtenders = new MelteRio.Controls.FToolStripMenuItem();
            this.separatorFilters = new MelteRio.Controls.FToolStripSeparator();
            this.btFilterWindowsHorizontal = new MelteRio.Controls.FToolStripMenuItem();
            this.btFilterWindowsVertical = new MelteRio.Controls.FToolStripMenuItem();
            this.btEdition = new MelteRio.Controls.FToolStripSplitButton();
            this.btStandardEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.btProfessionalEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.btBusinessEdition = new MelteRio.Controls.FToolStripMenuItem();
            this.sepEdition = new MelteRio.Controls.FToolStripSeparator();
            this.btGoToPrice = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcMode = new MelteRio.Controls.FToolStripSplitButton();
            this.btCalcModeMini = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeMaxVStep = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeMaxHStep = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeStandard = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalcModeOptimizer = new MelteRio.Controls.FToolStripMenuItem();
            this.sepCalcMode = new MelteRio.Controls.FToolStripSeparator();
            this.btCalculationTopProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalculationVertAsTopProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.btCalculationUnderWindowProfile = new MelteRio.Controls.FToolStripMenuItem();
            this.btCountry = new MelteRio.Controls.FToolStripSplitButton();
            this.btRussia = new MelteRio.Controls.FToolStripMenuItem();
            this.btKazakhstan = new MelteRio.Controls.FToolStripMenuItem();
            this.btCanada = new MelteRio.Controls.FToolStripMenuItem();
            this.btMaximize = new System.Windows.Forms.ToolStripButton();
            this.btCenter = new System.Windows.Forms.ToolStripButton();
            this.btMZeroShow = new System.Windows.Forms.ToolStripButton();
            this.btIsShowBad = new System.Windows.Forms.ToolStripButton();
            this.btIsShowValues = new System.Windows.Forms.ToolStripButton();
            this.btShowSeismic = new MelteRio.Controls.FToolStripSplitButton();
            this.btShowSeismicYesAndNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicVertAndHor = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicHor = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicVert = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowSeismicNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowIce = new MelteRio.Controls.FToolStripSplitButton();
            this.btShowIceYesAndNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowIceNo = new MelteRio.Controls.FToolStripMenuItem();
            this.btShowIceYes = new MelteRio.Controls.FToolStripMenuItem();
            this.btUndo = new System.Windows.Forms.ToolStripButton();
            this.btRedo = new System.Windows.Forms.ToolStripButton();
            this.btShortDetailed = new MelteRio.Controls.FToolStripSplitButton();
            this.btShort = new MelteRio.Controls.FToolStripMenuItem();
            this.btDetailed = new MelteRio.Controls.FToolStripMenuItem();
            this.btWasherLocation = new MelteRio.Controls.FToolStripSplitButton();
            this.btWasherLocationOnAll = new MelteRio.Controls.FToolStripMenuItem();
            this.btWasherLocationOnlyWeight = new MelteRio.Controls.FToolStripMenuItem();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSystem,
            this.btWind,
            this.btWindPlusMinus,
            this.btIsKner,
            this.btIsKnerTop,
            this.btIsWeight,
            this.btHasHProfile,
            this.btIce,
            this.btIsResponsibility,
            this.btIsSeismic,
            this.btIsFrame,
            this.btBracketsSchema,
            this.btWasherLocation,
            this.btIsMomentWeightInVProfile,
            this.btIsExtenders,
            this.btVProfileConsole,
            this.btIsManyBeam,
            this.btWall,
            this.btIsAnkerWind,
            this.btIsCeiling,
            this.btNoStandard,
            this.btFemFormula,
            this.lbFormulaVsFem,
            this.btZone,
            this.btUserParamBySNIP,
            this.btSettings,
            this.btFilter,
            this.btEdition,
            this.btCalcMode,
            this.btCountry,
            this.btMaximize,
            this.btCenter,
            this.btMZeroShow,
            this.btIsShowBad,
            this.btIsShowValues,
            this.btShowSeismic,
            this.btShowIce,
            this.btUndo,
            this.btRedo,
            this.btShortDetailed});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(2750, 71);
            this.menu.TabIndex = 1;
            this.menu.Text = "menu";
            // 
            // btSystem
            // 
            this.btSystem.ForeColor = System.Drawing.Color.White;
            this.btSystem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSystem.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btSystem.Name = "btSystem";
            this.btSystem.Size = new System.Drawing.Size(61, 71);
            this.btSystem.Text = "Система";
            this.btSystem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSystem.ToolTipText = "Выберите навесную фасадную систему";
            this.btSystem.Click += new System.EventHandler(this.btSystem_Click);
            // 
            // btWind
            // 
            this.btWind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWind.DefaultForeColor = System.Drawing.Color.White;
            this.btWind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWindBySNiP,
            this.btWindCalc,
            this.btWindDeflect,
            this.btWindCalcAndDeflect,
            this.btWindCoefAero,
            this.btWindOff});
            this.btWind.ForeColor = System.Drawing.Color.White;
            this.btWind.Image = global::StatUs.UI.Properties.Resources.WindCalculated;
            this.btWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWind.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWind.Name = "btWind";
            this.btWind.Size = new System.Drawing.Size(64, 69);
            this.btWind.Text = "Ветер";
            this.btWind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWind.ToolTipText = "Ветровая нагрузка: по нормативу/ по результатам исследований";
            // 
            // btWindBySNiP
            // 
            this.btWindBySNiP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindBySNiP.DefaultForeColor = System.Drawing.Color.White;
            this.btWindBySNiP.ForeColor = System.Drawing.Color.White;
            this.btWindBySNiP.Image = global::StatUs.UI.Properties.Resources.WindCalculated;
            this.btWindBySNiP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindBySNiP.Name = "btWindBySNiP";
            this.btWindBySNiP.Size = new System.Drawing.Size(356, 54);
            this.btWindBySNiP.Text = "По СП 20.13330";
            this.btWindBySNiP.ToolTipText = "Стандартный расчет ветровой нагрузки по СП 20.13330";
            this.btWindBySNiP.Click += new System.EventHandler(this.btWindBySNiP_Click);
            // 
            // btWindCalc
            // 
            this.btWindCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindCalc.DefaultForeColor = System.Drawing.Color.White;
            this.btWindCalc.ForeColor = System.Drawing.Color.White;
            this.btWindCalc.Image = global::StatUs.UI.Properties.Resources.WindFixed;
            this.btWindCalc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindCalc.Name = "btWindCalc";
            this.btWindCalc.Size = new System.Drawing.Size(356, 54);
            this.btWindCalc.Text = "По расчётному значению";
            this.btWindCalc.ToolTipText = "Расчётная ветровая нагрузка принимается на основании испытаний или компьютерного" +
    " моделирования.\r\nНормативная ветровая нагрузка определяется путем деления расчё" +
    "тной нагрузки на коэффициенты надежности.";
            this.btWindCalc.Click += new System.EventHandler(this.btWindCalc_Click);
            // 
            // btWindDeflect
            // 
            this.btWindDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindDeflect.DefaultForeColor = System.Drawing.Color.White;
            this.btWindDeflect.ForeColor = System.Drawing.Color.White;
            this.btWindDeflect.Image = global::StatUs.UI.Properties.Resources.WindFixedDeflect;
            this.btWindDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindDeflect.Name = "btWindDeflect";
            this.btWindDeflect.Size = new System.Drawing.Size(356, 54);
            this.btWindDeflect.Text = "По нормативному значению";
            this.btWindDeflect.Click += new System.EventHandler(this.btWindDeflect_Click);
            // 
            // btWindCalcAndDeflect
            // 
            this.btWindCalcAndDeflect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindCalcAndDeflect.DefaultForeColor = System.Drawing.Color.White;
            this.btWindCalcAndDeflect.ForeColor = System.Drawing.Color.White;
            this.btWindCalcAndDeflect.Image = global::StatUs.UI.Properties.Resources.WindFixedCalcAndDeflect;
            this.btWindCalcAndDeflect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindCalcAndDeflect.Name = "btWindCalcAndDeflect";
            this.btWindCalcAndDeflect.Size = new System.Drawing.Size(356, 54);
            this.btWindCalcAndDeflect.Text = "По расчётному и нормативному значению";
            this.btWindCalcAndDeflect.Click += new System.EventHandler(this.btWindCalcAndDeflect_Click);
            // 
            // btWindCoefAero
            // 
            this.btWindCoefAero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindCoefAero.DefaultForeColor = System.Drawing.Color.White;
            this.btWindCoefAero.ForeColor = System.Drawing.Color.White;
            this.btWindCoefAero.Image = global::StatUs.UI.Properties.Resources.WindFixedCoefAero;
            this.btWindCoefAero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindCoefAero.Name = "btWindCoefAero";
            this.btWindCoefAero.Size = new System.Drawing.Size(356, 54);
            this.btWindCoefAero.Text = "По аэродинамическому коэффициенту";
            this.btWindCoefAero.ToolTipText = "Ветровая нагрузка рассчитывается по привычной формуле, но аэродинамический коэф" +
    "фициент принимается на основании испытаний или компьютерного моделирования";
            this.btWindCoefAero.Click += new System.EventHandler(this.btWindCoefAero_Click);
            // 
            // btWindOff
            // 
            this.btWindOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindOff.DefaultForeColor = System.Drawing.Color.White;
            this.btWindOff.ForeColor = System.Drawing.Color.White;
            this.btWindOff.Image = global::StatUs.UI.Properties.Resources.WindOff;
            this.btWindOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindOff.Name = "btWindOff";
            this.btWindOff.Size = new System.Drawing.Size(356, 54);
            this.btWindOff.Text = "Без ветра";
            this.btWindOff.ToolTipText = "Расчёт без учёта ветровой нагрузки";
            this.btWindOff.Click += new System.EventHandler(this.btWindOff_Click);
            // 
            // btWindPlusMinus
            // 
            this.btWindPlusMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWindPlusMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindPlusMinus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWindPlusAndMinus,
            this.btWindPlusEqualMinus,
            this.btWindOnlyMinus});
            this.btWindPlusMinus.ForeColor = System.Drawing.Color.White;
            this.btWindPlusMinus.Image = global::StatUs.UI.Properties.Resources.WindPlusAndMinus;
            this.btWindPlusMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindPlusMinus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWindPlusMinus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWindPlusMinus.Name = "btWindPlusMinus";
            this.btWindPlusMinus.Size = new System.Drawing.Size(71, 69);
            this.btWindPlusMinus.Text = "Ветер+-";
            this.btWindPlusMinus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWindPlusMinus.ToolTipText = "Ветровая нагрузка: отрицательная/положительная";
            // 
            // btWindPlusAndMinus
            // 
            this.btWindPlusAndMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindPlusAndMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindPlusAndMinus.ForeColor = System.Drawing.Color.White;
            this.btWindPlusAndMinus.Image = global::StatUs.UI.Properties.Resources.WindPlusAndMinus;
            this.btWindPlusAndMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindPlusAndMinus.Name = "btWindPlusAndMinus";
            this.btWindPlusAndMinus.Size = new System.Drawing.Size(342, 54);
            this.btWindPlusAndMinus.Text = "Отрицательное и положительное";
            this.btWindPlusAndMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\nПри этом эти два зна" +
    "чения не равны численно друг другу";
            this.btWindPlusAndMinus.Click += new System.EventHandler(this.btWindPlusAndMinus_Click);
            // 
            // btWindPlusEqualMinus
            // 
            this.btWindPlusEqualMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindPlusEqualMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindPlusEqualMinus.ForeColor = System.Drawing.Color.White;
            this.btWindPlusEqualMinus.Image = global::StatUs.UI.Properties.Resources.WindPlusEqualMinus;
            this.btWindPlusEqualMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindPlusEqualMinus.Name = "btWindPlusEqualMinus";
            this.btWindPlusEqualMinus.Size = new System.Drawing.Size(342, 54);
            this.btWindPlusEqualMinus.Text = "Отрицательное равно положительному";
            this.btWindPlusEqualMinus.ToolTipText = "Учитывать и отрицательное давление ветра и положительное. \r\nПри этом эти два зна" +
    "чения численно равны друг другу";
            this.btWindPlusEqualMinus.Click += new System.EventHandler(this.btWindPlusEqualMinus_Click);
            // 
            // btWindOnlyMinus
            // 
            this.btWindOnlyMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWindOnlyMinus.DefaultForeColor = System.Drawing.Color.White;
            this.btWindOnlyMinus.ForeColor = System.Drawing.Color.White;
            this.btWindOnlyMinus.Image = global::StatUs.UI.Properties.Resources.WindOnlyMinus;
            this.btWindOnlyMinus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWindOnlyMinus.Name = "btWindOnlyMinus";
            this.btWindOnlyMinus.Size = new System.Drawing.Size(342, 54);
            this.btWindOnlyMinus.Text = "Только отрицательное";
            this.btWindOnlyMinus.ToolTipText = "Учитывать только отрицательное давление ветра";
            this.btWindOnlyMinus.Click += new System.EventHandler(this.btWindOnlyMinus_Click);
            // 
            // btIsKner
            // 
            this.btIsKner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIsKner.DefaultForeColor = System.Drawing.Color.White;
            this.btIsKner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btKnerNo,
            this.btKnerAll,
            this.btKnerIndividual});
            this.btIsKner.ForeColor = System.Drawing.Color.White;
            this.btIsKner.Image = global::StatUs.UI.Properties.Resources.NoIntermediaProfileIcon;
            this.btIsKner.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsKner.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsKner.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsKner.Name = "btIsKner";
            this.btIsKner.Size = new System.Drawing.Size(64, 69);
            this.btIsKner.Text = " Кнер ";
            this.btIsKner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsKner.ToolTipText = resources.GetString("btIsKner.ToolTipText");
            // 
            // btKnerNo
            // 
            this.btKnerNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKnerNo.DefaultForeColor = System.Drawing.Color.White;
            this.btKnerNo.ForeColor = System.Drawing.Color.White;
            this.btKnerNo.Image = global::StatUs.UI.Properties.Resources.NoIntermediaProfileIcon;
            this.btKnerNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKnerNo.Name = "btKnerNo";
            this.btKnerNo.Size = new System.Drawing.Size(461, 54);
            this.btKnerNo.Text = "Без промежуточных профилей";
            this.btKnerNo.Click += new System.EventHandler(this.btKnerNo_Click);
            // 
            // btKnerAll
            // 
            this.btKnerAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKnerAll.DefaultForeColor = System.Drawing.Color.White;
            this.btKnerAll.ForeColor = System.Drawing.Color.White;
            this.btKnerAll.Image = global::StatUs.UI.Properties.Resources.IntermediaProfileIcon;
            this.btKnerAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKnerAll.Name = "btKnerAll";
            this.btKnerAll.Size = new System.Drawing.Size(461, 54);
            this.btKnerAll.Text = "Один коэффициент неразрезности для всех схем в расчёте";
            this.btKnerAll.Click += new System.EventHandler(this.btKnerAll_Click);
            // 
            // btKnerIndividual
            // 
            this.btKnerIndividual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKnerIndividual.DefaultForeColor = System.Drawing.Color.White;
            this.btKnerIndividual.ForeColor = System.Drawing.Color.White;
            this.btKnerIndividual.Image = global::StatUs.UI.Properties.Resources.IntermediaProfileIcon;
            this.btKnerIndividual.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKnerIndividual.Name = "btKnerIndividual";
            this.btKnerIndividual.Size = new System.Drawing.Size(461, 54);
            this.btKnerIndividual.Text = "Для каждого профиля свой коэффициент неразрезности";
            this.btKnerIndividual.Click += new System.EventHandler(this.btKnerIndividual_Click);
            // 
            // btIsKnerTop
            // 
            this.btIsKnerTop.ForeColor = System.Drawing.Color.White;
            this.btIsKnerTop.Image = global::StatUs.UI.Properties.Resources.IntermediaTop;
            this.btIsKnerTop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsKnerTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsKnerTop.Name = "btIsKnerTop";
            this.btIsKnerTop.Size = new System.Drawing.Size(56, 68);
            this.btIsKnerTop.Text = "  Кнер  ";
            this.btIsKnerTop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsKnerTop.ToolTipText = "Укажите является ли профиль промежуточным и назначьте при необходимости коэффиц" +
    "иент неразрезности.\r\nНеобходимо в случае крепления одной плиты облицовки на тр" +
    "и и более горизонтальных профиля";
            this.btIsKnerTop.Click += new System.EventHandler(this.btTopKnerWind_Click);
            // 
            // btIsWeight
            // 
            this.btIsWeight.ForeColor = System.Drawing.Color.White;
            this.btIsWeight.Image = global::StatUs.UI.Properties.Resources.Weight48;
            this.btIsWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsWeight.Name = "btIsWeight";
            this.btIsWeight.Size = new System.Drawing.Size(56, 68);
            this.btIsWeight.Text = "   Вес   ";
            this.btIsWeight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsWeight.ToolTipText = "Укажите действует ли на профиль весовая нагрузка";
            this.btIsWeight.Click += new System.EventHandler(this.btIsWeight_Click);
            // 
            // btHasHProfile
            // 
            this.btHasHProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btHasHProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btHasHProfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btHProfileNo,
            this.btHProfileAll,
            this.btHProfile1,
            this.btHProfile2,
            this.btHProfileOnly,
            this.btHProfileOnly1});
            this.btHasHProfile.ForeColor = System.Drawing.Color.White;
            this.btHasHProfile.Image = global::StatUs.UI.Properties.Resources.NoHProfileBottomIcon;
            this.btHasHProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHasHProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btHasHProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btHasHProfile.Name = "btHasHProfile";
            this.btHasHProfile.Size = new System.Drawing.Size(64, 69);
            this.btHasHProfile.Text = "Тип";
            this.btHasHProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btHasHProfile.ToolTipText = "Тип системы";
            // 
            // btHProfileNo
            // 
            this.btHProfileNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileNo.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileNo.ForeColor = System.Drawing.Color.White;
            this.btHProfileNo.Image = global::StatUs.UI.Properties.Resources.NoHProfileBottomIcon;
            this.btHProfileNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileNo.Name = "btHProfileNo";
            this.btHProfileNo.Size = new System.Drawing.Size(747, 54);
            this.btHProfileNo.Text = "Вертикальная система (без горизонтальных профилей)";
            this.btHProfileNo.ToolTipText = "Вертикальный профиль крепится к кронштейнам напрямую, без горизонтальных профил" +
    "ей";
            this.btHProfileNo.Click += new System.EventHandler(this.btHProfileNo_Click);
            // 
            // btHProfileAll
            // 
            this.btHProfileAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileAll.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileAll.ForeColor = System.Drawing.Color.White;
            this.btHProfileAll.Image = global::StatUs.UI.Properties.Resources.AllHProfileBottomIcon;
            this.btHProfileAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileAll.Name = "btHProfileAll";
            this.btHProfileAll.Size = new System.Drawing.Size(747, 54);
            this.btHProfileAll.Text = "Горизонтально-вертикальная система (гор. профили на всех кронштейнах)";
            this.btHProfileAll.ToolTipText = "Вертикальный профиль крепится к  горизонтальным профилям, которые в свою очередь" +
    " крепятся к кронштейнам";
            this.btHProfileAll.Click += new System.EventHandler(this.btHProfileAll_Click);
            // 
            // btHProfile1
            // 
            this.btHProfile1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfile1.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfile1.ForeColor = System.Drawing.Color.White;
            this.btHProfile1.Image = global::StatUs.UI.Properties.Resources.OnlyWeightHProfileBottomIcon;
            this.btHProfile1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfile1.Name = "btHProfile1";
            this.btHProfile1.Size = new System.Drawing.Size(747, 54);
            this.btHProfile1.Text = "Комбинированная горизонтально-вертикальная система. Горизонтальные профили тольк" +
    "о на перекрытиях";
            this.btHProfile1.ToolTipText = "На перекрытиях вертикальный профиль крепится к кронштейнам через горизонтальный " +
    "профиль\r\nНа заполнении вертикальный профиль крепится напрямую к кронштейнам";
            this.btHProfile1.Click += new System.EventHandler(this.btHProfile1_Click);
            // 
            // btHProfile2
            // 
            this.btHProfile2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfile2.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfile2.ForeColor = System.Drawing.Color.White;
            this.btHProfile2.Image = global::StatUs.UI.Properties.Resources.AllExceptWeightHProfileBottomIcon;
            this.btHProfile2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfile2.Name = "btHProfile2";
            this.btHProfile2.Size = new System.Drawing.Size(747, 54);
            this.btHProfile2.Text = "Комбинированная горизонтально-вертикальная система. Горизонтальные профили тольк" +
    "о на заполнении";
            this.btHProfile2.ToolTipText = "На перекрытиях вертикальный профиль крепится напрямую к кронштейнам\r\nНа заполнен" +
    "ии вертикальный профиль крепится к кронштейнам через горизонтальный профиль";
            this.btHProfile2.Click += new System.EventHandler(this.btHProfile2_Click);
            // 
            // btHProfileOnly
            // 
            this.btHProfileOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileOnly.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileOnly.ForeColor = System.Drawing.Color.White;
            this.btHProfileOnly.Image = global::StatUs.UI.Properties.Resources.OnlyHProfileBottomIcon;
            this.btHProfileOnly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileOnly.Name = "btHProfileOnly";
            this.btHProfileOnly.Size = new System.Drawing.Size(747, 54);
            this.btHProfileOnly.Text = "Горизонтальная система (без вертикальных профилей)";
            this.btHProfileOnly.ToolTipText = "Облицовка крепится напрямую к горизонтальному профилю, который в свою очередь кр" +
    "епится к кронштейнам. Без вертикальных профилей.";
            this.btHProfileOnly.Click += new System.EventHandler(this.btHProfileOnly_Click);
            // 
            // btHProfileOnly1
            // 
            this.btHProfileOnly1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btHProfileOnly1.DefaultForeColor = System.Drawing.Color.White;
            this.btHProfileOnly1.ForeColor = System.Drawing.Color.White;
            this.btHProfileOnly1.Image = global::StatUs.UI.Properties.Resources.OnlyHProfile1;
            this.btHProfileOnly1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btHProfileOnly1.Name = "btHProfileOnly1";
            this.btHProfileOnly1.Size = new System.Drawing.Size(747, 54);
            this.btHProfileOnly1.Text = "Комбинированная горизонтальная система (без вертикальных профилей)";
            this.btHProfileOnly1.ToolTipText = "Облицовка крепится напрямую к горизонтальному профилю на перекрытии, на заполне" +
    "нии облицовка крепится к кронштейнам напрямую.";
            this.btHProfileOnly1.Click += new System.EventHandler(this.btHProfileOnly1_Click);
            // 
            // btIce
            // 
            this.btIce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btIce.DefaultForeColor = System.Drawing.Color.White;
            this.btIce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIceIs,
            this.btIceDetailed,
            this.btIceNo});
            this.btIce.ForeColor = System.Drawing.Color.White;
            this.btIce.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIce.Name = "btIce";
            this.btIce.Size = new System.Drawing.Size(67, 69);
            this.btIce.Text = "Период";
            this.btIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIce.ToolTipText = "Выполнять расчет в летний и зимний период";
            // 
            // btIceIs
            // 
            this.btIceIs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIceIs.DefaultForeColor = System.Drawing.Color.White;
            this.btIceIs.ForeColor = System.Drawing.Color.White;
            this.btIceIs.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIceIs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIceIs.Name = "btIceIs";
            this.btIceIs.Size = new System.Drawing.Size(797, 54);
            this.btIceIs.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки)";
            this.btIceIs.ToolTipText = "Расчёт на наихудшее из сочетаний \"вес+ветер\" или \"вес+ветер+гололёд\"";
            this.btIceIs.Click += new System.EventHandler(this.btIsIce_Click);
            // 
            // btIceDetailed
            // 
            this.btIceDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIceDetailed.DefaultForeColor = System.Drawing.Color.White;
            this.btIceDetailed.ForeColor = System.Drawing.Color.White;
            this.btIceDetailed.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btIceDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIceDetailed.Name = "btIceDetailed";
            this.btIceDetailed.Size = new System.Drawing.Size(797, 54);
            this.btIceDetailed.Text = "Расчет летнего и зимнего периода (с учетом гололёдной нагрузки) с указанием коэф" +
    "фициента покрытия гололёдом";
            this.btIceDetailed.ToolTipText = resources.GetString("btIceDetailed.ToolTipText");
            this.btIceDetailed.Click += new System.EventHandler(this.btIsIceDetailed_Click);
            // 
            // btIceNo
            // 
            this.btIceNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btIceNo.DefaultForeColor = System.Drawing.Color.White;
            this.btIceNo.ForeColor = System.Drawing.Color.White;
            this.btIceNo.Image = global::StatUs.UI.Properties.Resources.Summer48;
            this.btIceNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIceNo.Name = "btIceNo";
            this.btIceNo.Size = new System.Drawing.Size(797, 54);
            this.btIceNo.Text = "Расчет только летнего периода (без учета гололёдной нагрузки)";
            this.btIceNo.ToolTipText = "Расчёт только на сочетание\"вес+ветер\"";
            this.btIceNo.Click += new System.EventHandler(this.btNoIce_Click);
            // 
            // btIsResponsibility
            // 
            this.btIsResponsibility.ForeColor = System.Drawing.Color.White;
            this.btIsResponsibility.Image = global::StatUs.UI.Properties.Resources.ResponsibilityIcon;
            this.btIsResponsibility.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsResponsibility.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsResponsibility.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsResponsibility.Name = "btIsResponsibility";
            this.btIsResponsibility.Size = new System.Drawing.Size(77, 69);
            this.btIsResponsibility.Text = "Ответств…";
            this.btIsResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsResponsibility.ToolTipText = "Здание повышенной ответственности";
            this.btIsResponsibility.Click += new System.EventHandler(this.btIsResponsibility_Click);
            // 
            // btIsSeismic
            // 
            this.btIsSeismic.ForeColor = System.Drawing.Color.White;
            this.btIsSeismic.Image = global::StatUs.UI.Properties.Resources.Seismic;
            this.btIsSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsSeismic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsSeismic.Name = "btIsSeismic";
            this.btIsSeismic.Size = new System.Drawing.Size(68, 69);
            this.btIsSeismic.Text = "Сейсмика";
            this.btIsSeismic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsSeismic.ToolTipText = "Сейсмические воздействия";
            this.btIsSeismic.Click += new System.EventHandler(this.btSeismic_Click);
            // 
            // btIsFrame
            // 
            this.btIsFrame.ForeColor = System.Drawing.Color.White;
            this.btIsFrame.Image = global::StatUs.UI.Properties.Resources.Frame;
            this.btIsFrame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsFrame.Name = "btIsFrame";
            this.btIsFrame.Size = new System.Drawing.Size(77, 69);
            this.btIsFrame.Text = "   Фермы   ";
            this.btIsFrame.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы";
            this.btIsFrame.Click += new System.EventHandler(this.btFrame_Click);
            // 
            // btBracketsSchema
            // 
            this.btBracketsSchema.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btBracketsSchema.DefaultForeColor = System.Drawing.Color.White;
            this.btBracketsSchema.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btBracketsSchemaAllWeight,
            this.btBracketsSchemaOneWeight});
            this.btBracketsSchema.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchema.Image = global::StatUs.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btBracketsSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchema.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBracketsSchema.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btBracketsSchema.Name = "btBracketsSchema";
            this.btBracketsSchema.Size = new System.Drawing.Size(73, 69);
            this.btBracketsSchema.Text = "Кронш…";
            this.btBracketsSchema.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btBracketsSchema.ToolTipText = "Кронштейны: Все несущие/ несущие и опорные";
            // 
            // btBracketsSchemaAllWeight
            // 
            this.btBracketsSchemaAllWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btBracketsSchemaAllWeight.Checked = true;
            this.btBracketsSchemaAllWeight.CheckOnClick = true;
            this.btBracketsSchemaAllWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btBracketsSchemaAllWeight.DefaultForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaAllWeight.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaAllWeight.Image = global::StatUs.UI.Properties.Resources.AllWeightBracketsSchema;
            this.btBracketsSchemaAllWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchemaAllWeight.Name = "btBracketsSchemaAllWeight";
            this.btBracketsSchemaAllWeight.Size = new System.Drawing.Size(259, 54);
            this.btBracketsSchemaAllWeight.Text = "Все несущие";
            this.btBracketsSchemaAllWeight.Click += new System.EventHandler(this.btAllWeightBracketsSchema_Click);
            // 
            // btBracketsSchemaOneWeight
            // 
            this.btBracketsSchemaOneWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btBracketsSchemaOneWeight.CheckOnClick = true;
            this.btBracketsSchemaOneWeight.DefaultForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaOneWeight.ForeColor = System.Drawing.Color.White;
            this.btBracketsSchemaOneWeight.Image = global::StatUs.UI.Properties.Resources.OneWeightBracketsSchema;
            this.btBracketsSchemaOneWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBracketsSchemaOneWeight.Name = "btBracketsSchemaOneWeight";
            this.btBracketsSchemaOneWeight.Size = new System.Drawing.Size(259, 54);
            this.btBracketsSchemaOneWeight.Text = "Один несущий и опорные";
            this.btBracketsSchemaOneWeight.Click += new System.EventHandler(this.btOneWeightBracketsSchema_Click);
            // 
            // btIsMomentWeightInVProfile
            // 
            this.btIsMomentWeightInVProfile.ForeColor = System.Drawing.Color.White;
            this.btIsMomentWeightInVProfile.Image = global::StatUs.UI.Properties.Resources.DistWeightToVProfile;
            this.btIsMomentWeightInVProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsMomentWeightInVProfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsMomentWeightInVProfile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsMomentWeightInVProfile.Name = "btIsMomentWeightInVProfile";
            this.btIsMomentWeightInVProfile.Size = new System.Drawing.Size(69, 69);
            this.btIsMomentWeightInVProfile.Text = "Момент...";
            this.btIsMomentWeightInVProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsMomentWeightInVProfile.ToolTipText = "Расчёт с учётом момента от весовой нагрузки на вертикальный профиль";
            this.btIsMomentWeightInVProfile.Click += new System.EventHandler(this.btIsDistWeightToVProfile_Click);
            // 
            // btIsExtenders
            // 
            this.btIsExtenders.ForeColor = System.Drawing.Color.White;
            this.btIsExtenders.Image = global::StatUs.UI.Properties.Resources.IsExtenders;
            this.btIsExtenders.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsExtenders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsExtenders.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsExtenders.Name = "btIsExtenders";
            this.btIsExtenders.Size = new System.Drawing.Size(81, 69);
            this.btIsExtenders.Text = "Удлинители";
            this.btIsExtenders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsExtenders.ToolTipText = "Применять удлинители";
            this.btIsExtenders.Click += new System.EventHandler(this.btIsExtenders_Click);
            // 
            // btVProfileConsole
            // 
            this.btVProfileConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileConsole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btVProfileConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileConsole.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btVProfileOnlyConsole,
            this.btVProfileBetweenFloor,
            this.btVProfileNoConsole,
            this.sepVPConsole,
            this.btVProfileAnyConsole});
            this.btVProfileConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileConsole.Image = global::StatUs.UI.Properties.Resources.AnyConsoleIcon;
            this.btVProfileConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileConsole.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btVProfileConsole.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btVProfileConsole.Name = "btVProfileConsole";
            this.btVProfileConsole.Size = new System.Drawing.Size(64, 69);
            this.btVProfileConsole.Text = "Схема";
            this.btVProfileConsole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btVProfileConsole.ToolTipText = "Выбор вертикальных направляющих по типу сопряжения:\r\n-Крепление только в межэтаж" +
    "ные перекрытия\r\n-Крепление только без консолей\r\n-Крепление только с консолями" +
    "\r\n-Не важно";
            // 
            // btVProfileOnlyConsole
            // 
            this.btVProfileOnlyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileOnlyConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileOnlyConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileOnlyConsole.Image = global::StatUs.UI.Properties.Resources.OnlyConsoleIcon;
            this.btVProfileOnlyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileOnlyConsole.Name = "btVProfileOnlyConsole";
            this.btVProfileOnlyConsole.Size = new System.Drawing.Size(624, 54);
            this.btVProfileOnlyConsole.Text = "Стандартные схемы";
            this.btVProfileOnlyConsole.ToolTipText = "Схемы, в которых направляющие крепятся к различным кронштейнам независимо друг о" +
    "т друга";
            this.btVProfileOnlyConsole.Click += new System.EventHandler(this.btVProfileConsoleOnlyConsole_Click);
            // 
            // btVProfileBetweenFloor
            // 
            this.btVProfileBetweenFloor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileBetweenFloor.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileBetweenFloor.ForeColor = System.Drawing.Color.White;
            this.btVProfileBetweenFloor.Image = global::StatUs.UI.Properties.Resources.BetweenFloorConsoleIcon;
            this.btVProfileBetweenFloor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileBetweenFloor.Name = "btVProfileBetweenFloor";
            this.btVProfileBetweenFloor.Size = new System.Drawing.Size(624, 54);
            this.btVProfileBetweenFloor.Text = "Крепление только в межэтажные перекрытия";
            this.btVProfileBetweenFloor.ToolTipText = "Однопролётные схемы со стыковкой профилей на одном кронштейне";
            this.btVProfileBetweenFloor.Click += new System.EventHandler(this.btVProfileConsoleBetweenFloor_Click);
            // 
            // btVProfileNoConsole
            // 
            this.btVProfileNoConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileNoConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileNoConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileNoConsole.Image = global::StatUs.UI.Properties.Resources.NoConsoleIcon;
            this.btVProfileNoConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileNoConsole.Name = "btVProfileNoConsole";
            this.btVProfileNoConsole.Size = new System.Drawing.Size(624, 54);
            this.btVProfileNoConsole.Text = "Крепление в межэтажные перекрытия с возможными промежуточными кронштейнами";
            this.btVProfileNoConsole.ToolTipText = "Одно- и более- пролётные схемы со стыковкой профилей на одном кронштейне";
            this.btVProfileNoConsole.Click += new System.EventHandler(this.btVProfileConsoleNo_Click);
            // 
            // sepVPConsole
            // 
            this.sepVPConsole.AutoSize = false;
            this.sepVPConsole.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepVPConsole.ForeColor = System.Drawing.SystemColors.Control;
            this.sepVPConsole.Name = "sepVPConsole";
            this.sepVPConsole.Size = new System.Drawing.Size(621, 1);
            // 
            // btVProfileAnyConsole
            // 
            this.btVProfileAnyConsole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btVProfileAnyConsole.Checked = true;
            this.btVProfileAnyConsole.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btVProfileAnyConsole.DefaultForeColor = System.Drawing.Color.White;
            this.btVProfileAnyConsole.ForeColor = System.Drawing.Color.White;
            this.btVProfileAnyConsole.Image = global::StatUs.UI.Properties.Resources.AnyConsoleIcon;
            this.btVProfileAnyConsole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btVProfileAnyConsole.Name = "btVProfileAnyConsole";
            this.btVProfileAnyConsole.Size = new System.Drawing.Size(624, 54);
            this.btVProfileAnyConsole.Text = "Все схемы";
            this.btVProfileAnyConsole.Click += new System.EventHandler(this.btVProfileConsoleAny_Click);
            // 
            // btIsManyBeam
            // 
            this.btIsManyBeam.ForeColor = System.Drawing.Color.White;
            this.btIsManyBeam.Image = global::StatUs.UI.Properties.Resources.ProfileInset;
            this.btIsManyBeam.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsManyBeam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsManyBeam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsManyBeam.Name = "btIsManyBeam";
            this.btIsManyBeam.Size = new System.Drawing.Size(67, 69);
            this.btIsManyBeam.Text = "Соедин...";
            this.btIsManyBeam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsManyBeam.ToolTipText = "Межэтажные схемы, связанные вставками в многопролетную схему";
            this.btIsManyBeam.Click += new System.EventHandler(this.btIsManyBeam_Click);
            // 
            // btWall
            // 
            this.btWall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWall.DefaultForeColor = System.Drawing.Color.White;
            this.btWall.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWallSame,
            this.btWallDifferent});
            this.btWall.ForeColor = System.Drawing.Color.White;
            this.btWall.Image = global::StatUs.UI.Properties.Resources.SameWallIcon;
            this.btWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWall.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWall.Name = "btWall";
            this.btWall.Size = new System.Drawing.Size(64, 69);
            this.btWall.Text = "Стена";
            this.btWall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWall.ToolTipText = "Стена: однородная/из различных материалов";
            // 
            // btWallSame
            // 
            this.btWallSame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWallSame.CheckOnClick = true;
            this.btWallSame.DefaultForeColor = System.Drawing.Color.White;
            this.btWallSame.ForeColor = System.Drawing.Color.White;
            this.btWallSame.Image = global::StatUs.UI.Properties.Resources.SameWallIcon;
            this.btWallSame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWallSame.Name = "btWallSame";
            this.btWallSame.Size = new System.Drawing.Size(263, 54);
            this.btWallSame.Text = "Однородная стена";
            this.btWallSame.Click += new System.EventHandler(this.btWallSame_Click);
            // 
            // btWallDifferent
            // 
            this.btWallDifferent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWallDifferent.Checked = true;
            this.btWallDifferent.CheckOnClick = true;
            this.btWallDifferent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btWallDifferent.DefaultForeColor = System.Drawing.Color.White;
            this.btWallDifferent.ForeColor = System.Drawing.Color.White;
            this.btWallDifferent.Image = global::StatUs.UI.Properties.Resources.DifferentWallIcon;
            this.btWallDifferent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWallDifferent.Name = "btWallDifferent";
            this.btWallDifferent.Size = new System.Drawing.Size(263, 54);
            this.btWallDifferent.Text = "Из различных материалов";
            this.btWallDifferent.Click += new System.EventHandler(this.btWallDifferent_Click);
            // 
            // btIsAnkerWind
            // 
            this.btIsAnkerWind.ForeColor = System.Drawing.Color.White;
            this.btIsAnkerWind.Image = global::StatUs.UI.Properties.Resources.IsAnkerWind;
            this.btIsAnkerWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsAnkerWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsAnkerWind.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsAnkerWind.Name = "btIsAnkerWind";
            this.btIsAnkerWind.Size = new System.Drawing.Size(74, 69);
            this.btIsAnkerWind.Text = "Ветр.анк…";
            this.btIsAnkerWind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsAnkerWind.ToolTipText = "Применять различные анкера на одном кронштейне";
            this.btIsAnkerWind.Click += new System.EventHandler(this.btIsAnkerWind_Click);
            // 
            // btIsCeiling
            // 
            this.btIsCeiling.ForeColor = System.Drawing.Color.White;
            this.btIsCeiling.Image = global::StatUs.UI.Properties.Resources.Ceiling;
            this.btIsCeiling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsCeiling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsCeiling.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btIsCeiling.Name = "btIsCeiling";
            this.btIsCeiling.Size = new System.Drawing.Size(60, 69);
            this.btIsCeiling.Text = "Потолок";
            this.btIsCeiling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsCeiling.ToolTipText = "Расчёт потолка";
            this.btIsCeiling.Click += new System.EventHandler(this.btIsCeiling_Click);
            // 
            // btNoStandard
            // 
            this.btNoStandard.ForeColor = System.Drawing.Color.White;
            this.btNoStandard.Image = global::StatUs.UI.Properties.Resources.Exclusive;
            this.btNoStandard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoStandard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNoStandard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btNoStandard.Name = "btNoStandard";
            this.btNoStandard.Size = new System.Drawing.Size(65, 69);
            this.btNoStandard.Text = "Нестан...";
            this.btNoStandard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btNoStandard.ToolTipText = "Добавить в исходные данные нестандартные решения";
            this.btNoStandard.Click += new System.EventHandler(this.btNoStandard_Click);
            // 
            // btFemFormula
            // 
            this.btFemFormula.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btFemFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFemFormula.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFemAndFormula,
            this.btFormula,
            this.btFem});
            this.btFemFormula.ForeColor = System.Drawing.Color.White;
            this.btFemFormula.Image = global::StatUs.UI.Properties.Resources.Formula48;
            this.btFemFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFemFormula.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFemFormula.Name = "btFemFormula";
            this.btFemFormula.Size = new System.Drawing.Size(111, 68);
            this.btFemFormula.Text = "Формулы+МКЭ";
            this.btFemFormula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFemFormula.ToolTipText = "Выберите способ расчёта";
            // 
            // btFemAndFormula
            // 
            this.btFemAndFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFemAndFormula.Checked = true;
            this.btFemAndFormula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btFemAndFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFemAndFormula.ForeColor = System.Drawing.Color.White;
            this.btFemAndFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFemAndFormula.Name = "btFemAndFormula";
            this.btFemAndFormula.Size = new System.Drawing.Size(478, 22);
            this.btFemAndFormula.Text = "По формулам и по методу конечных элементов (нужен перерасчёт)";
            this.btFemAndFormula.Click += new System.EventHandler(this.btFemFormula_Click);
            // 
            // btFormula
            // 
            this.btFormula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFormula.DefaultForeColor = System.Drawing.Color.White;
            this.btFormula.ForeColor = System.Drawing.Color.White;
            this.btFormula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFormula.Name = "btFormula";
            this.btFormula.Size = new System.Drawing.Size(478, 22);
            this.btFormula.Text = "По формулам (нужен перерасчёт)";
            this.btFormula.Click += new System.EventHandler(this.btFormula_Click);
            // 
            // btFem
            // 
            this.btFem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFem.DefaultForeColor = System.Drawing.Color.White;
            this.btFem.ForeColor = System.Drawing.Color.White;
            this.btFem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFem.Name = "btFem";
            this.btFem.Size = new System.Drawing.Size(478, 22);
            this.btFem.Text = "Только по методу конечных элементов";
            this.btFem.Click += new System.EventHandler(this.btFem_Click);
            // 
            // lbFormulaVsFem
            // 
            this.lbFormulaVsFem.ForeColor = System.Drawing.Color.White;
            this.lbFormulaVsFem.Name = "lbFormulaVsFem";
            this.lbFormulaVsFem.Size = new System.Drawing.Size(107, 68);
            this.lbFormulaVsFem.Text = "Формулы vs МКЭ";
            this.lbFormulaVsFem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.lbFormulaVsFem.ToolTipText = "Разница в процентах между значениями, полученными по формулам и значениями, по" +
    "лученными методом конечных элементов";
            // 
            // btZone
            // 
            this.btZone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btZone.DefaultForeColor = System.Drawing.Color.White;
            this.btZone.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btNormZone,
            this.btAngleZone});
            this.btZone.ForeColor = System.Drawing.Color.White;
            this.btZone.Image = global::StatUs.UI.Properties.Resources.Norm48;
            this.btZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZone.Name = "btZone";
            this.btZone.Size = new System.Drawing.Size(64, 68);
            this.btZone.Text = "Зона";
            this.btZone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btNormZone
            // 
            this.btNormZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btNormZone.DefaultForeColor = System.Drawing.Color.White;
            this.btNormZone.ForeColor = System.Drawing.Color.White;
            this.btNormZone.Image = global::StatUs.UI.Properties.Resources.Norm48;
            this.btNormZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNormZone.Name = "btNormZone";
            this.btNormZone.Size = new System.Drawing.Size(157, 54);
            this.btNormZone.Text = "Рядовая";
            this.btNormZone.Click += new System.EventHandler(this.btNormZone_Click);
            // 
            // btAngleZone
            // 
            this.btAngleZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btAngleZone.DefaultForeColor = System.Drawing.Color.White;
            this.btAngleZone.ForeColor = System.Drawing.Color.White;
            this.btAngleZone.Image = global::StatUs.UI.Properties.Resources.Angle48;
            this.btAngleZone.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAngleZone.Name = "btAngleZone";
            this.btAngleZone.Size = new System.Drawing.Size(157, 54);
            this.btAngleZone.Text = "Угловая";
            this.btAngleZone.Click += new System.EventHandler(this.btAngleZone_Click);
            // 
            // btUserParamBySNIP
            // 
            this.btUserParamBySNIP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btUserParamBySNIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btUserParamBySNIP.DefaultForeColor = System.Drawing.Color.White;
            this.btUserParamBySNIP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt95BySnip,
            this.bt100BySnip,
            this.sepBy100Snip,
            this.bt250BySnip,
            this.bt500BySnip,
            this.bt1000BySnip});
            this.btUserParamBySNIP.ForeColor = System.Drawing.Color.White;
            this.btUserParamBySNIP.Image = global::StatUs.UI.Properties.Resources.BySNIP100;
            this.btUserParamBySNIP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUserParamBySNIP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUserParamBySNIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btUserParamBySNIP.Name = "btUserParamBySNIP";
            this.btUserParamBySNIP.Size = new System.Drawing.Size(64, 69);
            this.btUserParamBySNIP.Text = "100%";
            this.btUserParamBySNIP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btUserParamBySNIP.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые (" +
    "95% или 100%)\r\nИли показывать схемы, нагрузки для которых превышают допустимые " +
    "в 5 раз (500%) в 10 раз (1000%)";
            // 
            // bt95BySnip
            // 
            this.bt95BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt95BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt95BySnip.ForeColor = System.Drawing.Color.White;
            this.bt95BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP95;
            this.bt95BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt95BySnip.Name = "bt95BySnip";
            this.bt95BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt95BySnip.Text = "95%";
            this.bt95BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые и " +
    "имеют запас прочности 5%";
            this.bt95BySnip.Click += new System.EventHandler(this.bt95BySnip_Click);
            // 
            // bt100BySnip
            // 
            this.bt100BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt100BySnip.Checked = true;
            this.bt100BySnip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bt100BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt100BySnip.ForeColor = System.Drawing.Color.White;
            this.bt100BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP100;
            this.bt100BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt100BySnip.Name = "bt100BySnip";
            this.bt100BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt100BySnip.Text = "100%";
            this.bt100BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне не превышают допустимые";
            this.bt100BySnip.Click += new System.EventHandler(this.bt100BySnip_Click);
            // 
            // sepBy100Snip
            // 
            this.sepBy100Snip.AutoSize = false;
            this.sepBy100Snip.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepBy100Snip.ForeColor = System.Drawing.SystemColors.Control;
            this.sepBy100Snip.Name = "sepBy100Snip";
            this.sepBy100Snip.Size = new System.Drawing.Size(145, 1);
            // 
            // bt250BySnip
            // 
            this.bt250BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt250BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt250BySnip.ForeColor = System.Drawing.Color.White;
            this.bt250BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP250;
            this.bt250BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt250BySnip.Name = "bt250BySnip";
            this.bt250BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt250BySnip.Text = "250%";
            this.bt250BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 2." +
    "5 раз";
            this.bt250BySnip.Click += new System.EventHandler(this.bt250BySnip_Click);
            // 
            // bt500BySnip
            // 
            this.bt500BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt500BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt500BySnip.ForeColor = System.Drawing.Color.White;
            this.bt500BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP500;
            this.bt500BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt500BySnip.Name = "bt500BySnip";
            this.bt500BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt500BySnip.Text = "500%";
            this.bt500BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 5" +
    " раз";
            this.bt500BySnip.Click += new System.EventHandler(this.bt500BySnip_Click);
            // 
            // bt1000BySnip
            // 
            this.bt1000BySnip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.bt1000BySnip.DefaultForeColor = System.Drawing.Color.White;
            this.bt1000BySnip.ForeColor = System.Drawing.Color.White;
            this.bt1000BySnip.Image = global::StatUs.UI.Properties.Resources.BySNIP1000;
            this.bt1000BySnip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bt1000BySnip.Name = "bt1000BySnip";
            this.bt1000BySnip.Size = new System.Drawing.Size(148, 54);
            this.bt1000BySnip.Text = "1000%";
            this.bt1000BySnip.ToolTipText = "Показывать схемы, нагрузки для которых в рядовой зоне превышают допустимые до 1" +
    "0 раз";
            this.bt1000BySnip.Click += new System.EventHandler(this.bt1000BySnip_Click);
            // 
            // btSettings
            // 
            this.btSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btSettings.DefaultForeColor = System.Drawing.Color.White;
            this.btSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btSettingCalculationTest});
            this.btSettings.ForeColor = System.Drawing.Color.White;
            this.btSettings.Image = global::StatUs.UI.Properties.Resources.Settings48;
            this.btSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btSettings.Name = "btSettings";
            this.btSettings.Size = new System.Drawing.Size(64, 69);
            this.btSettings.Text = "Max";
            this.btSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSettings.ToolTipText = "Применить настройки";
            // 
            // btSettingCalculationTest
            // 
            this.btSettingCalculationTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btSettingCalculationTest.Checked = true;
            this.btSettingCalculationTest.CheckOnClick = true;
            this.btSettingCalculationTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btSettingCalculationTest.DefaultForeColor = System.Drawing.Color.White;
            this.btSettingCalculationTest.ForeColor = System.Drawing.Color.White;
            this.btSettingCalculationTest.Image = global::StatUs.UI.Properties.Resources.Settings48;
            this.btSettingCalculationTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSettingCalculationTest.Name = "btSettingCalculationTest";
            this.btSettingCalculationTest.Size = new System.Drawing.Size(196, 54);
            this.btSettingCalculationTest.Text = "Максимальные";
            // 
            // btFilter
            // 
            this.btFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btFilter.DefaultForeColor = System.Drawing.Color.White;
            this.btFilter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFilterOn,
            this.btFiltersOff,
            this.btFilterProfiles,
            this.btFilterBrackets,
            this.btFilterExtenders,
            this.separatorFilters,
            this.btFilterWindowsHorizontal,
            this.btFilterWindowsVertical});
            this.btFilter.ForeColor = System.Drawing.Color.White;
            this.btFilter.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.btFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFilter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size(68, 69);
            this.btFilter.Text = "Фильтр";
            this.btFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFilter.ToolTipText = "Фильтр";
            // 
            // btFilterOn
            // 
            this.btFilterOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterOn.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterOn.ForeColor = System.Drawing.Color.White;
            this.btFilterOn.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.btFilterOn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterOn.Name = "btFilterOn";
            this.btFilterOn.Size = new System.Drawing.Size(370, 54);
            this.btFilterOn.Text = "Включить все фильтры";
            this.btFilterOn.Click += new System.EventHandler(this.btFiltersOn_Click);
            // 
            // btFiltersOff
            // 
            this.btFiltersOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFiltersOff.DefaultForeColor = System.Drawing.Color.White;
            this.btFiltersOff.ForeColor = System.Drawing.Color.White;
            this.btFiltersOff.Image = global::StatUs.UI.Properties.Resources.Filter48_NoEnabled;
            this.btFiltersOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltersOff.Name = "btFiltersOff";
            this.btFiltersOff.Size = new System.Drawing.Size(370, 54);
            this.btFiltersOff.Text = "Выключить все фильтры";
            this.btFiltersOff.Click += new System.EventHandler(this.btFiltersOff_Click);
            // 
            // btFilterProfiles
            // 
            this.btFilterProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterProfiles.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterProfiles.ForeColor = System.Drawing.Color.White;
            this.btFilterProfiles.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.btFilterProfiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterProfiles.Name = "btFilterProfiles";
            this.btFilterProfiles.Size = new System.Drawing.Size(370, 54);
            this.btFilterProfiles.Text = "Фильтр профилей";
            this.btFilterProfiles.Click += new System.EventHandler(this.btFilterProfiles_Click);
            // 
            // btFilterBrackets
            // 
            this.btFilterBrackets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterBrackets.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterBrackets.ForeColor = System.Drawing.Color.White;
            this.btFilterBrackets.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.btFilterBrackets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterBrackets.Name = "btFilterBrackets";
            this.btFilterBrackets.Size = new System.Drawing.Size(370, 54);
            this.btFilterBrackets.Text = "Фильтр кронштейнов";
            this.btFilterBrackets.Click += new System.EventHandler(this.btFilterBrackets_Click);
            // 
            // btFilterExtenders
            // 
            this.btFilterExtenders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterExtenders.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterExtenders.ForeColor = System.Drawing.Color.White;
            this.btFilterExtenders.Image = global::StatUs.UI.Properties.Resources.Filter48;
            this.btFilterExtenders.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterExtenders.Name = "btFilterExtenders";
            this.btFilterExtenders.Size = new System.Drawing.Size(370, 54);
            this.btFilterExtenders.Text = "Фильтр удлинителей";
            this.btFilterExtenders.Click += new System.EventHandler(this.btFilterExtenders_Click);
            // 
            // separatorFilters
            // 
            this.separatorFilters.AutoSize = false;
            this.separatorFilters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.separatorFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.separatorFilters.Name = "separatorFilters";
            this.separatorFilters.Size = new System.Drawing.Size(367, 2);
            // 
            // btFilterWindowsHorizontal
            // 
            this.btFilterWindowsHorizontal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterWindowsHorizontal.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterWindowsHorizontal.ForeColor = System.Drawing.Color.White;
            this.btFilterWindowsHorizontal.Image = global::StatUs.UI.Properties.Resources.WindowsHorizontal;
            this.btFilterWindowsHorizontal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterWindowsHorizontal.Name = "btFilterWindowsHorizontal";
            this.btFilterWindowsHorizontal.Size = new System.Drawing.Size(370, 54);
            this.btFilterWindowsHorizontal.Text = "Расположить окна фильтров горизонтально";
            this.btFilterWindowsHorizontal.Click += new System.EventHandler(this.btFilterWindowsHorizontal_Click);
            // 
            // btFilterWindowsVertical
            // 
            this.btFilterWindowsVertical.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btFilterWindowsVertical.DefaultForeColor = System.Drawing.Color.White;
            this.btFilterWindowsVertical.ForeColor = System.Drawing.Color.White;
            this.btFilterWindowsVertical.Image = global::StatUs.UI.Properties.Resources.WindowsVertical;
            this.btFilterWindowsVertical.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFilterWindowsVertical.Name = "btFilterWindowsVertical";
            this.btFilterWindowsVertical.Size = new System.Drawing.Size(370, 54);
            this.btFilterWindowsVertical.Text = "Расположить окна фильтров вертикально";
            this.btFilterWindowsVertical.Click += new System.EventHandler(this.btFilterWindowsVertical_Click);
            // 
            // btEdition
            // 
            this.btEdition.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btEdition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btEdition.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btStandardEdition,
            this.btProfessionalEdition,
            this.btBusinessEdition,
            this.sepEdition,
            this.btGoToPrice});
            this.btEdition.ForeColor = System.Drawing.Color.White;
            this.btEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdition.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btEdition.Name = "btEdition";
            this.btEdition.Size = new System.Drawing.Size(64, 69);
            this.btEdition.Text = "Demo";
            this.btEdition.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btEdition.ToolTipText = "Применить версию подписки";
            // 
            // btStandardEdition
            // 
            this.btStandardEdition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btStandardEdition.CheckOnClick = true;
            this.btStandardEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btStandardEdition.ForeColor = System.Drawing.Color.White;
            this.btStandardEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btStandardEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStandardEdition.Name = "btStandardEdition";
            this.btStandardEdition.Size = new System.Drawing.Size(330, 54);
            this.btStandardEdition.Text = "Standard";
            this.btStandardEdition.Click += new System.EventHandler(this.btStandardEdition_Click);
            // 
            // btProfessionalEdition
            // 
            this.btProfessionalEdition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btProfessionalEdition.CheckOnClick = true;
            this.btProfessionalEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btProfessionalEdition.ForeColor = System.Drawing.Color.White;
            this.btProfessionalEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btProfessionalEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btProfessionalEdition.Name = "btProfessionalEdition";
            this.btProfessionalEdition.Size = new System.Drawing.Size(330, 54);
            this.btProfessionalEdition.Text = "Professional";
            this.btProfessionalEdition.Click += new System.EventHandler(this.btProfessionalEdition_Click);
            // 
            // btBusinessEdition
            // 
            this.btBusinessEdition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btBusinessEdition.Checked = true;
            this.btBusinessEdition.CheckOnClick = true;
            this.btBusinessEdition.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btBusinessEdition.DefaultForeColor = System.Drawing.Color.White;
            this.btBusinessEdition.ForeColor = System.Drawing.Color.White;
            this.btBusinessEdition.Image = global::StatUs.UI.Properties.Resources.Version;
            this.btBusinessEdition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btBusinessEdition.Name = "btBusinessEdition";
            this.btBusinessEdition.Size = new System.Drawing.Size(330, 54);
            this.btBusinessEdition.Text = "Business";
            this.btBusinessEdition.Click += new System.EventHandler(this.btBusinessEdition_Click);
            // 
            // sepEdition
            // 
            this.sepEdition.AutoSize = false;
            this.sepEdition.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepEdition.ForeColor = System.Drawing.SystemColors.Control;
            this.sepEdition.Name = "sepEdition";
            this.sepEdition.Size = new System.Drawing.Size(327, 1);
            // 
            // btGoToPrice
            // 
            this.btGoToPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btGoToPrice.DefaultForeColor = System.Drawing.Color.White;
            this.btGoToPrice.ForeColor = System.Drawing.Color.White;
            this.btGoToPrice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btGoToPrice.Name = "btGoToPrice";
            this.btGoToPrice.Size = new System.Drawing.Size(330, 54);
            this.btGoToPrice.Text = "Перейти к таблице сравнения версий";
            this.btGoToPrice.Click += new System.EventHandler(this.btGoToPrice_Click);
            // 
            // btCalcMode
            // 
            this.btCalcMode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCalcMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCalcMode.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCalcModeMini,
            this.btCalcModeMaxVStep,
            this.btCalcModeMaxHStep,
            this.btCalcModeStandard,
            this.btCalcModeOptimizer,
            this.sepCalcMode,
            this.btCalculationTopProfile,
            this.btCalculationVertAsTopProfile,
            this.btCalculationUnderWindowProfile});
            this.btCalcMode.ForeColor = System.Drawing.Color.White;
            this.btCalcMode.Image = global::StatUs.UI.Properties.Resources.CalculateTables;
            this.btCalcMode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcMode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btCalcMode.Name = "btCalcMode";
            this.btCalcMode.Size = new System.Drawing.Size(64, 69);
            this.btCalcMode.Tag = "";
            this.btCalcMode.Text = "Режим";
            this.btCalcMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCalcMode.ToolTipText = "Выберите рабочее окно расчёта";
            // 
            // btCalcModeMini
            // 
            this.btCalcModeMini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeMini.CheckOnClick = true;
            this.btCalcModeMini.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeMini.ForeColor = System.Drawing.Color.White;
            this.btCalcModeMini.Image = global::StatUs.UI.Properties.Resources.Mini;
            this.btCalcModeMini.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeMini.Name = "btCalcModeMini";
            this.btCalcModeMini.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeMini.Text = "Мини-режим (одна схема)";
            this.btCalcModeMini.Click += new System.EventHandler(this.btCalcModeMini_Click);
            // 
            // btCalcModeMaxVStep
            // 
            this.btCalcModeMaxVStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeMaxVStep.CheckOnClick = true;
            this.btCalcModeMaxVStep.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxVStep.ForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxVStep.Image = global::StatUs.UI.Properties.Resources.MaxBracketsStep;
            this.btCalcModeMaxVStep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeMaxVStep.Name = "btCalcModeMaxVStep";
            this.btCalcModeMaxVStep.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeMaxVStep.Text = "Определение верт. шага кронштейнов";
            this.btCalcModeMaxVStep.Click += new System.EventHandler(this.btCalcModeMaxVStep_Click);
            // 
            // btCalcModeMaxHStep
            // 
            this.btCalcModeMaxHStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeMaxHStep.CheckOnClick = true;
            this.btCalcModeMaxHStep.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxHStep.ForeColor = System.Drawing.Color.White;
            this.btCalcModeMaxHStep.Image = global::StatUs.UI.Properties.Resources.MaxBracketsHStep;
            this.btCalcModeMaxHStep.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeMaxHStep.Name = "btCalcModeMaxHStep";
            this.btCalcModeMaxHStep.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeMaxHStep.Text = "Определение гор. шага кронштейнов";
            this.btCalcModeMaxHStep.ToolTipText = "Помогает определить максимальный шаг кронштейнов по горизонтали";
            this.btCalcModeMaxHStep.Visible = false;
            this.btCalcModeMaxHStep.Click += new System.EventHandler(this.btCalcModeMaxHStep_Click);
            // 
            // btCalcModeStandard
            // 
            this.btCalcModeStandard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeStandard.CheckOnClick = true;
            this.btCalcModeStandard.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeStandard.ForeColor = System.Drawing.Color.White;
            this.btCalcModeStandard.Image = global::StatUs.UI.Properties.Resources.CalculateTables;
            this.btCalcModeStandard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeStandard.Name = "btCalcModeStandard";
            this.btCalcModeStandard.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeStandard.Text = "Табличный режим (список схем)";
            this.btCalcModeStandard.Click += new System.EventHandler(this.btCalcModeStandard_Click);
            // 
            // btCalcModeOptimizer
            // 
            this.btCalcModeOptimizer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalcModeOptimizer.Checked = true;
            this.btCalcModeOptimizer.CheckOnClick = true;
            this.btCalcModeOptimizer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btCalcModeOptimizer.DefaultForeColor = System.Drawing.Color.White;
            this.btCalcModeOptimizer.ForeColor = System.Drawing.Color.White;
            this.btCalcModeOptimizer.Image = global::StatUs.UI.Properties.Resources.Optimizer;
            this.btCalcModeOptimizer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcModeOptimizer.Name = "btCalcModeOptimizer";
            this.btCalcModeOptimizer.Size = new System.Drawing.Size(794, 54);
            this.btCalcModeOptimizer.Text = "Визуальный оптимизатор";
            this.btCalcModeOptimizer.Click += new System.EventHandler(this.btCalcModeOptimizer_Click);
            // 
            // sepCalcMode
            // 
            this.sepCalcMode.AutoSize = false;
            this.sepCalcMode.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sepCalcMode.ForeColor = System.Drawing.SystemColors.Control;
            this.sepCalcMode.Name = "sepCalcMode";
            this.sepCalcMode.Size = new System.Drawing.Size(791, 1);
            // 
            // btCalculationTopProfile
            // 
            this.btCalculationTopProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalculationTopProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btCalculationTopProfile.ForeColor = System.Drawing.Color.White;
            this.btCalculationTopProfile.Image = global::StatUs.UI.Properties.Resources.OneTopProfileLight;
            this.btCalculationTopProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalculationTopProfile.Name = "btCalculationTopProfile";
            this.btCalculationTopProfile.Size = new System.Drawing.Size(794, 54);
            this.btCalculationTopProfile.Text = "Расчёт горизонтального облицовочного профиля";
            this.btCalculationTopProfile.Click += new System.EventHandler(this.btCalculationTopProfile_Click);
            // 
            // btCalculationVertAsTopProfile
            // 
            this.btCalculationVertAsTopProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalculationVertAsTopProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btCalculationVertAsTopProfile.ForeColor = System.Drawing.Color.White;
            this.btCalculationVertAsTopProfile.Image = global::StatUs.UI.Properties.Resources.VProfileAsTop;
            this.btCalculationVertAsTopProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalculationVertAsTopProfile.Name = "btCalculationVertAsTopProfile";
            this.btCalculationVertAsTopProfile.Size = new System.Drawing.Size(794, 54);
            this.btCalculationVertAsTopProfile.Text = "Расчёт вертикального профиля, применяемого в качестве горизонтального облицовочно" +
    "го профиля";
            this.btCalculationVertAsTopProfile.Click += new System.EventHandler(this.btCalculationVertAsTopProfile_Click);
            // 
            // btCalculationUnderWindowProfile
            // 
            this.btCalculationUnderWindowProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCalculationUnderWindowProfile.DefaultForeColor = System.Drawing.Color.White;
            this.btCalculationUnderWindowProfile.ForeColor = System.Drawing.Color.White;
            this.btCalculationUnderWindowProfile.Image = global::StatUs.UI.Properties.Resources.UnderWindowProfile;
            this.btCalculationUnderWindowProfile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalculationUnderWindowProfile.Name = "btCalculationUnderWindowProfile";
            this.btCalculationUnderWindowProfile.Size = new System.Drawing.Size(794, 54);
            this.btCalculationUnderWindowProfile.Text = "Расчёт вертикального профиля, применяемого в качестве горизонтального, под/над ок" +
    "нами в межэтажных схемах";
            this.btCalculationUnderWindowProfile.Click += new System.EventHandler(this.btCalculationUnderWindowProfile_Click);
            // 
            // btCountry
            // 
            this.btCountry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCountry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btCountry.DefaultForeColor = System.Drawing.Color.White;
            this.btCountry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btRussia,
            this.btKazakhstan,
            this.btCanada});
            this.btCountry.ForeColor = System.Drawing.Color.White;
            this.btCountry.Image = global::StatUs.UI.Properties.Resources.RU;
            this.btCountry.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCountry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCountry.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btCountry.Name = "btCountry";
            this.btCountry.Size = new System.Drawing.Size(66, 69);
            this.btCountry.Text = "Страна";
            this.btCountry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCountry.ToolTipText = "Выберите страну";
            // 
            // btRussia
            // 
            this.btRussia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btRussia.Checked = true;
            this.btRussia.CheckOnClick = true;
            this.btRussia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btRussia.DefaultForeColor = System.Drawing.Color.White;
            this.btRussia.ForeColor = System.Drawing.Color.White;
            this.btRussia.Image = global::StatUs.UI.Properties.Resources.RU;
            this.btRussia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRussia.Name = "btRussia";
            this.btRussia.Size = new System.Drawing.Size(167, 54);
            this.btRussia.Text = "Россия";
            this.btRussia.Click += new System.EventHandler(this.btRussia_Click);
            // 
            // btKazakhstan
            // 
            this.btKazakhstan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btKazakhstan.Checked = true;
            this.btKazakhstan.CheckOnClick = true;
            this.btKazakhstan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btKazakhstan.DefaultForeColor = System.Drawing.Color.White;
            this.btKazakhstan.ForeColor = System.Drawing.Color.White;
            this.btKazakhstan.Image = global::StatUs.UI.Properties.Resources.KZ;
            this.btKazakhstan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKazakhstan.Name = "btKazakhstan";
            this.btKazakhstan.Size = new System.Drawing.Size(167, 54);
            this.btKazakhstan.Text = "Казахстан";
            this.btKazakhstan.Click += new System.EventHandler(this.btKazakhstan_Click);
            // 
            // btCanada
            // 
            this.btCanada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btCanada.Checked = true;
            this.btCanada.CheckOnClick = true;
            this.btCanada.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btCanada.DefaultForeColor = System.Drawing.Color.White;
            this.btCanada.ForeColor = System.Drawing.Color.White;
            this.btCanada.Image = global::StatUs.UI.Properties.Resources.CA;
            this.btCanada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCanada.Name = "btCanada";
            this.btCanada.Size = new System.Drawing.Size(167, 54);
            this.btCanada.Text = "Канада";
            this.btCanada.Click += new System.EventHandler(this.btCanada_Click);
            // 
            // btMaximize
            // 
            this.btMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btMaximize.ForeColor = System.Drawing.Color.White;
            this.btMaximize.Image = global::StatUs.UI.Properties.Resources.Maximize48;
            this.btMaximize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaximize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaximize.Name = "btMaximize";
            this.btMaximize.Size = new System.Drawing.Size(69, 68);
            this.btMaximize.Text = " Развер...";
            this.btMaximize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btMaximize.Click += new System.EventHandler(this.btMaximize_Click);
            // 
            // btCenter
            // 
            this.btCenter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btCenter.ForeColor = System.Drawing.Color.White;
            this.btCenter.Image = global::StatUs.UI.Properties.Resources.Center48;
            this.btCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCenter.Name = "btCenter";
            this.btCenter.Size = new System.Drawing.Size(52, 68);
            this.btCenter.Text = " Центр";
            this.btCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCenter.ToolTipText = "Центрировать (двойной клик колёсиком мыши)";
            this.btCenter.Click += new System.EventHandler(this.btCenter_Click);
            // 
            // btMZeroShow
            // 
            this.btMZeroShow.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btMZeroShow.ForeColor = System.Drawing.Color.White;
            this.btMZeroShow.Image = global::StatUs.UI.Properties.Resources.MZero48;
            this.btMZeroShow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMZeroShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMZeroShow.Name = "btMZeroShow";
            this.btMZeroShow.Size = new System.Drawing.Size(52, 68);
            this.btMZeroShow.Text = "M₀";
            this.btMZeroShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btMZeroShow.ToolTipText = "Показать координаты точек нулевых моментов";
            this.btMZeroShow.Click += new System.EventHandler(this.btMZeroShow_Click);
            // 
            // btIsShowBad
            // 
            this.btIsShowBad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowBad.ForeColor = System.Drawing.Color.White;
            this.btIsShowBad.Image = global::StatUs.UI.Properties.Resources.ShowBadValue48;
            this.btIsShowBad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowBad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowBad.Name = "btIsShowBad";
            this.btIsShowBad.Size = new System.Drawing.Size(53, 68);
            this.btIsShowBad.Text = "Прев...";
            this.btIsShowBad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsShowBad.ToolTipText = "Подсвечивать нагрузки, превышающие допустимые";
            this.btIsShowBad.Visible = false;
            this.btIsShowBad.Click += new System.EventHandler(this.btIsShowBad_Click);
            // 
            // btIsShowValues
            // 
            this.btIsShowValues.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btIsShowValues.ForeColor = System.Drawing.Color.White;
            this.btIsShowValues.Image = global::StatUs.UI.Properties.Resources.ShowValue48;
            this.btIsShowValues.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIsShowValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIsShowValues.Name = "btIsShowValues";
            this.btIsShowValues.Size = new System.Drawing.Size(52, 68);
            this.btIsShowValues.Text = "Знач...";
            this.btIsShowValues.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIsShowValues.ToolTipText = "Показать значения нагрузок на эпюрах";
            this.btIsShowValues.Click += new System.EventHandler(this.btIsShowValue_Click);
            // 
            // btShowSeismic
            // 
            this.btShowSeismic.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btShowSeismic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btShowSeismic.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btShowSeismicYesAndNo,
            this.btShowSeismicVertAndHor,
            this.btShowSeismicHor,
            this.btShowSeismicVert,
            this.btShowSeismicNo});
            this.btShowSeismic.ForeColor = System.Drawing.Color.Black;
            this.btShowSeismic.Image = global::StatUs.UI.Properties.Resources.SeismicYesNo;
            this.btShowSeismic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShowSeismic.Name = "btShowSeismic";
            this.btShowSeismic.Size = new System.Drawing.Size(80, 68);
            this.btShowSeismic.Text = "Сейсмика";
            this.btShowSeismic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btShowSeismicYesAndNo
            // 
            this.btShowSeismicYesAndNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicYesAndNo.Checked = true;
            this.btShowSeismicYesAndNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShowSeismicYesAndNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicYesAndNo.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicYesAndNo.Image = global::StatUs.UI.Properties.Resources.SeismicYesNo;
            this.btShowSeismicYesAndNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicYesAndNo.Name = "btShowSeismicYesAndNo";
            this.btShowSeismicYesAndNo.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicYesAndNo.Text = "Показать наихудшие нагрузки с учётом сейсмики и без учёта сейсмики";
            this.btShowSeismicYesAndNo.ToolTipText = resources.GetString("btShowSeismicYesAndNo.ToolTipText");
            this.btShowSeismicYesAndNo.Click += new System.EventHandler(this.btAllSeismic_Click);
            // 
            // btShowSeismicVertAndHor
            // 
            this.btShowSeismicVertAndHor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicVertAndHor.Checked = true;
            this.btShowSeismicVertAndHor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShowSeismicVertAndHor.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicVertAndHor.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicVertAndHor.Image = global::StatUs.UI.Properties.Resources.Seismic;
            this.btShowSeismicVertAndHor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicVertAndHor.Name = "btShowSeismicVertAndHor";
            this.btShowSeismicVertAndHor.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicVertAndHor.Text = "Показать нагрузки при расчёте сейсмики";
            this.btShowSeismicVertAndHor.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки";
            this.btShowSeismicVertAndHor.Click += new System.EventHandler(this.btVertAndHorSeismic_Click);
            // 
            // btShowSeismicHor
            // 
            this.btShowSeismicHor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicHor.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicHor.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicHor.Image = global::StatUs.UI.Properties.Resources.SeismicHor;
            this.btShowSeismicHor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicHor.Name = "btShowSeismicHor";
            this.btShowSeismicHor.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicHor.Text = "Показать нагрузки при расчёте горизонтальной сейсмики";
            this.btShowSeismicHor.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной горизонтально";
            this.btShowSeismicHor.Click += new System.EventHandler(this.btHorSeismic_Click);
            // 
            // btShowSeismicVert
            // 
            this.btShowSeismicVert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicVert.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicVert.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicVert.Image = global::StatUs.UI.Properties.Resources.SeismicVert;
            this.btShowSeismicVert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicVert.Name = "btShowSeismicVert";
            this.btShowSeismicVert.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicVert.Text = "Показать нагрузки при расчёте вертикальной  сейсмики";
            this.btShowSeismicVert.ToolTipText = "Показать нагрузки с учётом сейсмической нагрузки, направленной вертикально";
            this.btShowSeismicVert.Click += new System.EventHandler(this.btVertSeismic_Click);
            // 
            // btShowSeismicNo
            // 
            this.btShowSeismicNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowSeismicNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowSeismicNo.ForeColor = System.Drawing.Color.White;
            this.btShowSeismicNo.Image = global::StatUs.UI.Properties.Resources.SeismicNo;
            this.btShowSeismicNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowSeismicNo.Name = "btShowSeismicNo";
            this.btShowSeismicNo.Size = new System.Drawing.Size(528, 54);
            this.btShowSeismicNo.Text = "Показать нагрузки при расчёте без учёта сейсмики";
            this.btShowSeismicNo.ToolTipText = "Показать нагрузки без учёта сейсмики";
            this.btShowSeismicNo.Click += new System.EventHandler(this.btNoSeismic_Click);
            // 
            // btShowIce
            // 
            this.btShowIce.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btShowIce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btShowIce.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btShowIceYesAndNo,
            this.btShowIceNo,
            this.btShowIceYes});
            this.btShowIce.ForeColor = System.Drawing.Color.White;
            this.btShowIce.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btShowIce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShowIce.Name = "btShowIce";
            this.btShowIce.Size = new System.Drawing.Size(67, 68);
            this.btShowIce.Text = "Период";
            this.btShowIce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btShowIceYesAndNo
            // 
            this.btShowIceYesAndNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowIceYesAndNo.Checked = true;
            this.btShowIceYesAndNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShowIceYesAndNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIceYesAndNo.ForeColor = System.Drawing.Color.White;
            this.btShowIceYesAndNo.Image = global::StatUs.UI.Properties.Resources.SummerWinter48;
            this.btShowIceYesAndNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIceYesAndNo.Name = "btShowIceYesAndNo";
            this.btShowIceYesAndNo.Size = new System.Drawing.Size(475, 54);
            this.btShowIceYesAndNo.Text = "Показать максимальные нагрузки в летний и зимний периоды";
            this.btShowIceYesAndNo.ToolTipText = "Показать максимальные нагрузки между летним и зимним периодом (для каждого элеме" +
    "нта в отдельности)";
            this.btShowIceYesAndNo.Click += new System.EventHandler(this.btSummerWinter_Click);
            // 
            // btShowIceNo
            // 
            this.btShowIceNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowIceNo.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIceNo.ForeColor = System.Drawing.Color.White;
            this.btShowIceNo.Image = global::StatUs.UI.Properties.Resources.Summer48;
            this.btShowIceNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIceNo.Name = "btShowIceNo";
            this.btShowIceNo.Size = new System.Drawing.Size(475, 54);
            this.btShowIceNo.Text = "Показать нагрузки в летний период";
            this.btShowIceNo.ToolTipText = "Показать нагрузки в летний период";
            this.btShowIceNo.Click += new System.EventHandler(this.btSummer_Click);
            // 
            // btShowIceYes
            // 
            this.btShowIceYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShowIceYes.DefaultForeColor = System.Drawing.Color.White;
            this.btShowIceYes.ForeColor = System.Drawing.Color.White;
            this.btShowIceYes.Image = global::StatUs.UI.Properties.Resources.Winter48;
            this.btShowIceYes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShowIceYes.Name = "btShowIceYes";
            this.btShowIceYes.Size = new System.Drawing.Size(475, 54);
            this.btShowIceYes.Text = "Показать нагрузки в зимний период";
            this.btShowIceYes.ToolTipText = "Показать нагрузки в зимний период";
            this.btShowIceYes.Click += new System.EventHandler(this.btWinter_Click);
            // 
            // btUndo
            // 
            this.btUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUndo.Image = global::StatUs.UI.Properties.Resources.UndoIcon;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new System.Drawing.Size(23, 68);
            this.btUndo.ToolTipText = "Отменить действие";
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            // 
            // btRedo
            // 
            this.btRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRedo.Image = global::StatUs.UI.Properties.Resources.RedoIcon;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedo.Name = "btRedo";
            this.btRedo.Size = new System.Drawing.Size(23, 68);
            this.btRedo.ToolTipText = "Повторить действие";
            this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
            // 
            // btShortDetailed
            // 
            this.btShortDetailed.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btShortDetailed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btShortDetailed.DefaultForeColor = System.Drawing.Color.White;
            this.btShortDetailed.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btShort,
            this.btDetailed});
            this.btShortDetailed.ForeColor = System.Drawing.Color.White;
            this.btShortDetailed.Image = global::StatUs.UI.Properties.Resources.ShowShort48;
            this.btShortDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShortDetailed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btShortDetailed.Name = "btShortDetailed";
            this.btShortDetailed.Size = new System.Drawing.Size(64, 68);
            this.btShortDetailed.Text = "Вид";
            this.btShortDetailed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btShort
            // 
            this.btShort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btShort.Checked = true;
            this.btShort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btShort.DefaultForeColor = System.Drawing.Color.White;
            this.btShort.ForeColor = System.Drawing.Color.White;
            this.btShort.Image = global::StatUs.UI.Properties.Resources.ShowShort48;
            this.btShort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btShort.Name = "btShort";
            this.btShort.Size = new System.Drawing.Size(524, 54);
            this.btShort.Text = "Кратко (будут скрыты средние эелементы с одинаковыми нагрузками)";
            this.btShort.Click += new System.EventHandler(this.btShort_Click);
            // 
            // btDetailed
            // 
            this.btDetailed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btDetailed.DefaultForeColor = System.Drawing.Color.White;
            this.btDetailed.ForeColor = System.Drawing.Color.White;
            this.btDetailed.Image = global::StatUs.UI.Properties.Resources.ShowDetailed48;
            this.btDetailed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDetailed.Name = "btDetailed";
            this.btDetailed.Size = new System.Drawing.Size(524, 54);
            this.btDetailed.Text = "Подробно (будут отображены все элементы)";
            this.btDetailed.Click += new System.EventHandler(this.btDetailed_Click);
            // 
            // btWasherLocation
            // 
            this.btWasherLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btWasherLocation.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWasherLocationOnAll,
            this.btWasherLocationOnlyWeight});
            this.btWasherLocation.ForeColor = System.Drawing.Color.Black;
            this.btWasherLocation.Image = global::StatUs.UI.Properties.Resources.WasherOnAll;
            this.btWasherLocation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWasherLocation.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btWasherLocation.Name = "btWasherLocation";
            this.btWasherLocation.Size = new System.Drawing.Size(66, 69);
            this.btWasherLocation.Text = "Шайбы";
            this.btWasherLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btWasherLocation.ToolTipText = "Шайбы только на всех кронштейнах или только на несущих";
            // 
            // btWasherLocationOnAll
            // 
            this.btWasherLocationOnAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWasherLocationOnAll.Checked = true;
            this.btWasherLocationOnAll.CheckOnClick = true;
            this.btWasherLocationOnAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btWasherLocationOnAll.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnAll.ForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnAll.Image = global::StatUs.UI.Properties.Resources.WasherOnAll;
            this.btWasherLocationOnAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocationOnAll.Name = "btWasherLocationOnAll";
            this.btWasherLocationOnAll.Size = new System.Drawing.Size(347, 54);
            this.btWasherLocationOnAll.Text = "Шайбы только на всех кронштейнах";
            this.btWasherLocationOnAll.Click += new System.EventHandler(this.btWasherLocationOnAll_Click);
            // 
            // btWasherLocationOnlyWeight
            // 
            this.btWasherLocationOnlyWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.btWasherLocationOnlyWeight.CheckOnClick = true;
            this.btWasherLocationOnlyWeight.DefaultForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnlyWeight.ForeColor = System.Drawing.Color.White;
            this.btWasherLocationOnlyWeight.Image = global::StatUs.UI.Properties.Resources.WasherOnWeight;
            this.btWasherLocationOnlyWeight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btWasherLocationOnlyWeight.Name = "btWasherLocationOnlyWeight";
            this.btWasherLocationOnlyWeight.Size = new System.Drawing.Size(347, 54);
            this.btWasherLocationOnlyWeight.Text = "Шайбы только на несущих кронштейнах";
            this.btWasherLocationOnlyWeight.Click += new System.EventHandler(this.btWasherLocationOnlyWeight_Click);
            // 
            // InputDataToolStrip
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.menu);
            this.Name = "InputDataToolStrip";
            this.Size = new System.Drawing.Size(2750, 69);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip menu;
        private System.Windows.Forms.ToolStripButton btIsManyBeam;
        private System.Windows.Forms.ToolStripButton btIsKnerTop;
        private System.Windows.Forms.ToolStripButton btIsExtenders;
        private System.Windows.Forms.ToolStripButton btMZeroShow;
        private System.Windows.Forms.ToolStripButton btIsWeight;
        private System.Windows.Forms.ToolStripButton btSystem;
        private MelteRio.Controls.FToolStripMenuItem btRussia;
        private MelteRio.Controls.FToolStripMenuItem btKazakhstan;
        private MelteRio.Controls.FToolStripMenuItem btCanada;
        private MelteRio.Controls.FToolStripMenuItem btNormZone;
        private MelteRio.Controls.FToolStripMenuItem btAngleZone;
        private MelteRio.Controls.FToolStripMenuItem bt100BySnip;
        private MelteRio.Controls.FToolStripMenuItem bt95BySnip;
        private System.Windows.Forms.ToolStripButton btIsResponsibility;
        private System.Windows.Forms.ToolStripButton btIsFrame;
        private System.Windows.Forms.ToolStripButton btNoStandard;
        private System.Windows.Forms.ToolStripButton btUndo;
        private System.Windows.Forms.ToolStripButton btRedo;
        private MelteRio.Controls.FToolStripMenuItem btShort;
        private System.Windows.Forms.ToolStripButton btCenter;
        private System.Windows.Forms.ToolStripButton btIsAnkerWind;
        private System.Windows.Forms.ToolStripButton btIsCeiling;
        private System.Windows.Forms.ToolStripLabel lbFormulaVsFem;
        private System.Windows.Forms.ToolStripButton btIsShowBad;
        private System.Windows.Forms.ToolStripButton btIsShowValues;
        private System.Windows.Forms.ToolStripButton btIsMomentWeightInVProfile;
        private System.Windows.Forms.ToolStripButton btMaximize;
        private MelteRio.Controls.FToolStripSplitButton btBracketsSchema;
        private MelteRio.Controls.FToolStripSplitButton btVProfileConsole;
        private MelteRio.Controls.FToolStripSeparator separatorFilters;
        private MelteRio.Controls.FToolStripSplitButton btFilter;
        private MelteRio.Controls.FToolStripSplitButton btFemFormula;
        private MelteRio.Controls.FToolStripSplitButton btCountry;
        private MelteRio.Controls.FToolStripSplitButton btUserParamBySNIP;
        private MelteRio.Controls.FToolStripSplitButton btShortDetailed;
        private MelteRio.Controls.FToolStripSplitButton btZone;
        private MelteRio.Controls.FToolStripSplitButton btIce;
        private MelteRio.Controls.FToolStripSplitButton btHasHProfile;
        private MelteRio.Controls.FToolStripSeparator sepBy100Snip;
        private MelteRio.Controls.FToolStripSplitButton btCalcMode;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeMini;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeStandard;
        private MelteRio.Controls.FToolStripMenuItem btHProfileAll;
        private MelteRio.Controls.FToolStripMenuItem btHProfileNo;
        private MelteRio.Controls.FToolStripMenuItem btVProfileBetweenFloor;
        private MelteRio.Controls.FToolStripMenuItem btVProfileNoConsole;
        private MelteRio.Controls.FToolStripMenuItem btKnerIndividual;
        private MelteRio.Controls.FToolStripMenuItem btKnerNo;
        private MelteRio.Controls.FToolStripMenuItem btKnerAll;
        private MelteRio.Controls.FToolStripMenuItem btWallDifferent;
        private MelteRio.Controls.FToolStripMenuItem btWallSame;
        private MelteRio.Controls.FToolStripMenuItem btFem;
        private MelteRio.Controls.FToolStripMenuItem btFemAndFormula;
        private MelteRio.Controls.FToolStripMenuItem btFormula;
        private MelteRio.Controls.FToolStripMenuItem btBracketsSchemaOneWeight;
        private MelteRio.Controls.FToolStripMenuItem btBracketsSchemaAllWeight;
        private MelteRio.Controls.FToolStripMenuItem btIceIs;
        private MelteRio.Controls.FToolStripMenuItem btIceNo;
        private MelteRio.Controls.FToolStripMenuItem btIceDetailed;
        private MelteRio.Controls.FToolStripMenuItem btHProfile1;
        private MelteRio.Controls.FToolStripMenuItem btHProfile2;
        private MelteRio.Controls.FToolStripMenuItem btHProfileOnly;
        private MelteRio.Controls.FToolStripMenuItem btHProfileOnly1;
        private MelteRio.Controls.FToolStripMenuItem btDetailed;
        private MelteRio.Controls.FToolStripMenuItem btProfessionalEdition;
        private MelteRio.Controls.FToolStripMenuItem btBusinessEdition;
        private MelteRio.Controls.FToolStripMenuItem bt500BySnip;
        private MelteRio.Controls.FToolStripMenuItem bt1000BySnip;
        private MelteRio.Controls.FToolStripMenuItem bt250BySnip;
        private MelteRio.Controls.FToolStripMenuItem btStandardEdition;
        private MelteRio.Controls.FToolStripMenuItem btFiltersOff;
        private MelteRio.Controls.FToolStripMenuItem btFilterOn;
        private MelteRio.Controls.FToolStripMenuItem btFilterProfiles;
        private MelteRio.Controls.FToolStripMenuItem btFilterBrackets;
        private MelteRio.Controls.FToolStripMenuItem btFilterExtenders;
        private MelteRio.Controls.FToolStripMenuItem btFilterWindowsHorizontal;
        private MelteRio.Controls.FToolStripMenuItem btFilterWindowsVertical;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeOptimizer;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeMaxVStep;
        private MelteRio.Controls.FToolStripMenuItem btCalcModeMaxHStep;
        private MelteRio.Controls.FToolStripMenuItem btSettingCalculationTest;
        private MelteRio.Controls.FToolStripMenuItem btCalculationUnderWindowProfile;
        private MelteRio.Controls.FToolStripMenuItem btGoToPrice;
        private MelteRio.Controls.FToolStripMenuItem btCalculationTopProfile;
        private MelteRio.Controls.FToolStripMenuItem btCalculationVertAsTopProfile;
        private MelteRio.Controls.FToolStripSeparator sepCalcMode;
        private MelteRio.Controls.FToolStripSeparator sepEdition;
        private MelteRio.Controls.FToolStripSeparator sepVPConsole;
        private MelteRio.Controls.FToolStripMenuItem btVProfileAnyConsole;
        private MelteRio.Controls.FToolStripMenuItem btVProfileOnlyConsole;
        private MelteRio.Controls.FToolStripSplitButton btEdition;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicYesAndNo;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicVertAndHor;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicHor;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicVert;
        private MelteRio.Controls.FToolStripMenuItem btShowSeismicNo;
        private MelteRio.Controls.FToolStripSplitButton btShowSeismic;
        private MelteRio.Controls.FToolStripSplitButton btShowIce;
        private MelteRio.Controls.FToolStripMenuItem btShowIceYesAndNo;
        private MelteRio.Controls.FToolStripMenuItem btShowIceNo;
        private MelteRio.Controls.FToolStripMenuItem btShowIceYes;
        private MelteRio.Controls.FToolStripSplitButton btWind;
        private MelteRio.Controls.FToolStripMenuItem btWindBySNiP;
        private MelteRio.Controls.FToolStripMenuItem btWindCalc;
        private MelteRio.Controls.FToolStripMenuItem btWindCalcAndDeflect;
        private MelteRio.Controls.FToolStripMenuItem btWindDeflect;
        private MelteRio.Controls.FToolStripMenuItem btWindCoefAero;
        private MelteRio.Controls.FToolStripMenuItem btWindOff;
        private MelteRio.Controls.FToolStripSplitButton btWindPlusMinus;
        private MelteRio.Controls.FToolStripMenuItem btWindPlusAndMinus;
        private MelteRio.Controls.FToolStripMenuItem btWindPlusEqualMinus;
        private MelteRio.Controls.FToolStripMenuItem btWindOnlyMinus;
        private MelteRio.Controls.FToolStripSplitButton btIsKner;
        private System.Windows.Forms.ToolStripButton btIsSeismic;
        private MelteRio.Controls.FToolStripSplitButton btWasherLocation;
        private MelteRio.Controls.FToolStripMenuItem btWasherLocationOnAll;
        private MelteRio.Controls.FToolStripMenuItem btWasherLocationOnlyWeight;
        private MelteRio.Controls.FToolStripSplitButton btSettings;
        private MelteRio.Controls.FToolStripSplitButton btWall;
    }
}
